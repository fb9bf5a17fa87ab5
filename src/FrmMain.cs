/*
 * A small window whose one button opens a new FrmArea per click. Instance holds the last
 * constructed FrmMain, and CalcWaterLocation moves the window so its bottom-right corner meets the
 * capture area's, converted back to unscaled pixels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Avatar
{
    public class FrmMain : System.Windows.Forms.Form
    {
        public static FrmMain Instance;

        private IContainer components = null;
        private Button btnArea;

        public FrmMain()
        {
            Instance = this;
            this.InitializeComponent();
        }

        private void btnArea_Click(object sender, EventArgs e)
        {
            new FrmArea().Show();
        }

        /// <summary>
        /// For example, sourceX 158, CaptureWidth 142 and DPI 150 give 300 * 100 / 150 = 200, so
        /// Left becomes 200 minus Width; integer division truncates.
        /// </summary>
        public void CalcWaterLocation()
        {
            // This window is the watermark: its bottom-right corner goes to the capture area's,
            // whose screen pixels Setting holds scaled by DPI percent.
            Location = new Point((Setting.sourceX + Setting.CaptureWidth) * 100 / Setting.DPI - Width,
                (Setting.sourceY + Setting.CaptureHeight) * 100 / Setting.DPI - Height);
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
            this.btnArea = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnArea
            // 
            this.btnArea.Location = new System.Drawing.Point(12, 12);
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(120, 30);
            this.btnArea.Text = "框选区域";
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(144, 54);
            this.Controls.Add(this.btnArea);
            this.Name = "FrmMain";
            this.Text = "水印";
            this.ResumeLayout(false);

        }
    }
}
