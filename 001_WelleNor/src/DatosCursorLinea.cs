/*
 * A user control that shows four values side by side in bordered labels on a black background, for
 * PM, C1, C2 and C3. Write-only properties set each label's text, ARGB color and visibility. PRES
 * only stores a string.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
    public class DatosCursorLinea
    :UserControl
    {
        /// <summary>
        /// Stored and returned by PRES; no label reads it.
        /// </summary>
        private string pres;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lPM;
        private System.Windows.Forms.Label lC1;
        private System.Windows.Forms.Label lC2;
        private System.Windows.Forms.Label lC3;
        public DatosCursorLinea()
        {
            
            InitializeComponent();
        }
        public string PRES
        {
            get { return pres; }
            set
            {
                pres = value;
            }
        }
        public string LPM
        {
            set { lPM.Text = value; }
        }

        public string LC1
        {
            set { lC1.Text = value; }
        }
        public string LC2
        {
            set { lC2.Text = value; }
        }
        public string LC3
        {
            set { lC3.Text = value; }
        }
        /// <summary>
        /// Takes a packed ARGB int, so the alpha byte counts: -65536 (0xFFFF0000) is opaque red,
        /// and a value with alpha 0 draws transparent text.
        /// </summary>
        public int ColorLPM
        {
            set { lPM.ForeColor = Color.FromArgb(value); }
        }
        public int ColorLC1
        {
            set { lC1.ForeColor = Color.FromArgb(value); }
        }
        public int ColorLC2
        {
            set { lC2.ForeColor = Color.FromArgb(value); }
        }
        public int ColorLC3
        {
            set { lC3.ForeColor = Color.FromArgb(value); }
        }
        public bool VisibleLPM
        {
            set { lPM.Visible = value; }
        }
        public bool VisibleLC1
        {
            set { lC1.Visible = value; }
        }
        public bool VisibleLC2
        {
            set { lC2.Visible = value; }
        }
        public bool VisibleLC3
        {
            set { lC3.Visible = value; }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// All labels dock left; lPM is added last, so docking places it leftmost, followed by lC1,
        /// lC2 and lC3.
        /// </summary>
        private void InitializeComponent()
        {
            lPM = new System.Windows.Forms.Label();
            lC1 = new System.Windows.Forms.Label();
            lC2 = new System.Windows.Forms.Label();
            lC3 = new System.Windows.Forms.Label();
            SuspendLayout();
            lPM.AutoSize = true;
            lPM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lPM.Dock = System.Windows.Forms.DockStyle.Left;
            lPM.Location = new Point(0, 0);
            lPM.Name = "lPM";
            lPM.Size = new Size(18, 15);
            lPM.TabIndex = 0;
            lPM.Text = "---";
            lC1.AutoSize = true;
            lC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lC1.Dock = System.Windows.Forms.DockStyle.Left;
            lC1.Location = new Point(18, 0);
            lC1.Name = "lC1";
            lC1.Size = new Size(18, 15);
            lC1.TabIndex = 1;
            lC1.Text = "---";
            lC2.AutoSize = true;
            lC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lC2.Dock = System.Windows.Forms.DockStyle.Left;
            lC2.Location = new Point(36, 0);
            lC2.Name = "lC2";
            lC2.Size = new Size(18, 15);
            lC2.TabIndex = 2;
            lC2.Text = "---";
            lC3.AutoSize = true;
            lC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lC3.Dock = System.Windows.Forms.DockStyle.Left;
            lC3.Location = new Point(54, 0);
            lC3.Name = "lC3";
            lC3.Size = new Size(18, 15);
            lC3.TabIndex = 3;
            lC3.Text = "---";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoSize = true;
            BackColor = System.Drawing.Color.Black;
            Controls.Add(this.lC3);
            Controls.Add(this.lC2);
            Controls.Add(this.lC1);
            Controls.Add(this.lPM);
            Location = new Point(123, 0);
            Name = "DatosCursorLinea";
            Size = new Size(90, 14);
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
