namespace WelleNor
{
	partial class FormInfo
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.textBoxInfo = new System.Windows.Forms.TextBox();
			this.bcerrar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// textBoxInfo
			// 
			this.textBoxInfo.BackColor = System.Drawing.Color.Black;
			this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBoxInfo.ForeColor = System.Drawing.Color.White;
			this.textBoxInfo.Multiline = true;
			this.textBoxInfo.Name = "textBoxInfo";
			this.textBoxInfo.ReadOnly = true;
			this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBoxInfo.TabIndex = 1;
			// 
			// bcerrar
			// 
			this.bcerrar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bcerrar.Name = "bcerrar";
			this.bcerrar.Size = new System.Drawing.Size(480, 28);
			this.bcerrar.TabIndex = 0;
			this.bcerrar.Text = "Cerrar";
			this.bcerrar.Click += new System.EventHandler(this.bcerrar_Click);
			// 
			// FormInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(480, 200);
			this.ForeColor = System.Drawing.Color.White;
			this.Controls.Add(this.textBoxInfo);
			this.Controls.Add(this.bcerrar);
			this.Name = "FormInfo";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Info";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox textBoxInfo;
		private System.Windows.Forms.Button bcerrar;
	}
}
