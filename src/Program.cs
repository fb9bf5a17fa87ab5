/*
 * Reads the DPI percent from the Main section of Setting.ini, defaulting to 100, then runs
 * FrmMain.
 */
using System;
using System.Windows.Forms;

namespace Avatar
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Setting.DPI = IniHelper.ReadInt("Main", "DPI", 100, null);
            Application.Run(new FrmMain());
        }
    }
}
