namespace WelleNor
{
	partial class About
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelPrograma = new System.Windows.Forms.Label();
			this.bok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelPrograma
			// 
			this.labelPrograma.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelPrograma.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPrograma.Name = "labelPrograma";
			this.labelPrograma.TabIndex = 1;
			this.labelPrograma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// bok
			// 
			this.bok.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bok.Name = "bok";
			this.bok.Size = new System.Drawing.Size(300, 28);
			this.bok.TabIndex = 0;
			this.bok.Text = "Aceptar";
			this.bok.Click += new System.EventHandler(this.bok_Click);
			// 
			// About
			// 
			this.AcceptButton = this.bok;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(300, 140);
			this.Controls.Add(this.labelPrograma);
			this.Controls.Add(this.bok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Acerca de";
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.Label labelPrograma;
		private System.Windows.Forms.Button bok;
	}
}
