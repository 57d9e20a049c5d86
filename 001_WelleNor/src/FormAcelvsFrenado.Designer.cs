namespace WelleNor
{
	partial class FormAcelvsFrenado
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.scopeavf = new Mitov.PlotLab.Scope(this.components);
			this.labelDatos = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.scopeavf)).BeginInit();
			this.SuspendLayout();
			// 
			// scopeavf
			// 
			this.scopeavf.BackColor = System.Drawing.Color.Black;
			this.scopeavf.Dock = System.Windows.Forms.DockStyle.Fill;
			this.scopeavf.ForeColor = System.Drawing.Color.White;
			this.scopeavf.Name = "scopeavf";
			this.scopeavf.TabIndex = 1;
			// 
			// labelDatos
			// 
			this.labelDatos.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelDatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelDatos.Name = "labelDatos";
			this.labelDatos.Size = new System.Drawing.Size(600, 24);
			this.labelDatos.TabIndex = 0;
			this.labelDatos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// FormAcelvsFrenado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ForeColor = System.Drawing.Color.White;
			this.Controls.Add(this.scopeavf);
			this.Controls.Add(this.labelDatos);
			this.Name = "FormAcelvsFrenado";
			this.Size = new System.Drawing.Size(600, 400);
			((System.ComponentModel.ISupportInitialize)(this.scopeavf)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private Mitov.PlotLab.Scope scopeavf;
		private System.Windows.Forms.Label labelDatos;
	}
}
