/*
 * Opens FrmMain, clicks its only button to get a FrmArea, and moves that window at DPI 150. It
 * then checks the capture origin, the watermark corner and, after closing both windows, the values
 * saved to Setting.ini.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Avatar;
using Xunit;

public class AreaTests
{
    [Fact]
    public void AreaWindowMovesWatermarkAndSavesOnClose()
    {
        // Starting with no saved file means the later reads can only see values written during
        // this run.
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Setting.ini"));
        FrmMain main = new FrmMain();
        main.Show();
        main.Controls.OfType<Button>().Single().PerformClick();
        FrmArea area = Application.OpenForms.OfType<FrmArea>().Single();
        // Pixels of the transparency key would pass the closing double-click to the windows below.
        Assert.NotEqual(area.TransparencyKey, area.BackColor);
        Setting.DPI = 150;

        area.Left = 100;
        Application.DoEvents();

        Assert.Equal(158, Setting.sourceX);
        // Right is Left plus Width, so this matches CalcWaterLocation's corner before Width is
        // subtracted.
        Assert.Equal((Setting.sourceX + Setting.CaptureWidth) * 100 / 150, main.Right);
        Assert.Equal((Setting.sourceY + Setting.CaptureHeight) * 100 / 150, main.Bottom);

        area.Close();
        main.Close();
        Assert.Equal(158, IniHelper.ReadInt("Main", "sourceX", -1, null));
        Assert.Equal(Setting.sourceY, IniHelper.ReadInt("Main", "sourceY", -1, null));
        Assert.Equal(Setting.CaptureWidth, IniHelper.ReadInt("Main", "CaptureWidth", -1, null));
        Assert.Equal(Setting.CaptureHeight, IniHelper.ReadInt("Main", "CaptureHeight", -1, null));
    }
}
