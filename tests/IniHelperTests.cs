/*
 * Runs IniHelper on a temporary path: a missing file, replacing and inserting within one section,
 * and falling back to the default.
 */
using System.IO;
using Avatar;
using Xunit;

public class IniHelperTests
{
    [Fact]
    public void WriteIntReplacesAddsAndCreates()
    {
        string path = Path.GetTempFileName();
        // GetTempFileName creates the file, so deleting it leaves an unused path for the
        // missing-file case.
        File.Delete(path);

        IniHelper.WriteInt("Main", "DPI", 150, path);
        Assert.Equal(new[] { "[Main]", "DPI=150" }, File.ReadAllLines(path));

        File.WriteAllLines(path, new[] { "; note", "[Main]", "sourceX=1", "[Other]", "sourceX=2" });
        IniHelper.WriteInt("Main", "sourceX", 158, path);
        IniHelper.WriteInt("Main", "sourceY", 35, path);
        // sourceX is replaced only under [Main], and sourceY goes in before [Other], where that
        // section ends.
        Assert.Equal(new[] { "; note", "[Main]", "sourceX=158", "sourceY=35", "[Other]", "sourceX=2" }, File.ReadAllLines(path));
        File.Delete(path);
    }

    [Fact]
    public void ReadIntFallsBackToDefault()
    {
        string path = Path.GetTempFileName();
        File.Delete(path);
        Assert.Equal(100, IniHelper.ReadInt("Main", "DPI", 100, path));

        File.WriteAllLines(path, new[] { "[Other]", "DPI=150", "[Main]", "DPI=abc", "sourceX=158" });
        // The unparsable value falls back to the default, and DPI under [Other] is not read.
        Assert.Equal(100, IniHelper.ReadInt("Main", "DPI", 100, path));
        Assert.Equal(100, IniHelper.ReadInt("Main", "CaptureWidth", 100, path));
        Assert.Equal(158, IniHelper.ReadInt("Main", "sourceX", 100, path));
        File.Delete(path);
    }
}
