/*
 * Lets the user mark a screen area with a half-transparent window. Each load, move and resize
 * turns the window's bounds into the capture rectangle held in Setting, then asks FrmMain.Instance
 * to recompute its water location. Double-clicking closes the window, and closing writes that
 * rectangle to the Main section through IniHelper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Avatar
{
    public class FrmArea : System.Windows.Forms.Form
    {
        private IContainer components = null;

        public FrmArea()
        {
            this.InitializeComponent();
        }

        private void FrmArea_Load(object sender, EventArgs e)
        {
            // A half-opaque window shows the screen under the area and, unlike pixels matching a
            // transparency key, still takes the double-click that closes it.
            Opacity = 0.5;
            BackColor = Color.Red;
            CalcArea();
            FrmMain.Instance.CalcWaterLocation();
        }

        /// <summary>
        /// Setting.DPI acts as a percentage: with DPI 150 and Left 100, sourceX is 100 * 150 / 100
        /// + 8 = 158. Multiplying before the integer division keeps the fraction until the end.
        /// </summary>
        private void CalcArea()
        {
            Setting.sourceX = Left * Setting.DPI / 100 + 8;
            Setting.sourceY = Top * Setting.DPI / 100 + 35;
            Setting.CaptureWidth = Width * Setting.DPI / 100 - 16;
            Setting.CaptureHeight = Height * Setting.DPI / 100 - 35;
        }

        private void FrmRange_Move(object sender, EventArgs e)
        {
            CalcArea();
            FrmMain.Instance.CalcWaterLocation();
        }

        private void FrmRange_Resize(object sender, EventArgs e)
        {
            CalcArea();
            FrmMain.Instance.CalcWaterLocation();
        }

        private void FrmRange_DoubleClick(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmRange_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The values are saved only here, so a moved area is lost unless the window closes
            // normally.
            IniHelper.WriteInt("Main", "sourceX", Setting.sourceX, null);
            IniHelper.WriteInt("Main", "sourceY", Setting.sourceY, null);
            IniHelper.WriteInt("Main", "CaptureWidth", Setting.CaptureWidth, null);
            IniHelper.WriteInt("Main", "CaptureHeight", Setting.CaptureHeight, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Avatar.FrmArea));
            this.SuspendLayout();
            // 
            // FrmArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 446);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmArea";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "框选区域后双击关闭本窗口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRange_FormClosing);
            this.Load += new System.EventHandler(this.FrmArea_Load);
            this.DoubleClick += new System.EventHandler(this.FrmRange_DoubleClick);
            this.Move += new System.EventHandler(this.FrmRange_Move);
            this.Resize += new System.EventHandler(this.FrmRange_Resize);
            this.ResumeLayout(false);

        }
    }
}
