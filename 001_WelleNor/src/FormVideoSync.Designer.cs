namespace WelleNor
{
	partial class FormVideoSync
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				_mediaPlayer?.Stop();
				_mediaPlayer?.Media?.Dispose();
				_mediaPlayer?.Dispose();
				_libVLC?.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.labelDatos = new System.Windows.Forms.Label();
			this.textBoxVideo = new System.Windows.Forms.TextBox();
			this.buttonBuscar = new System.Windows.Forms.Button();
			this.panelVideo = new System.Windows.Forms.Panel();
			this.trackBarVideo = new System.Windows.Forms.TrackBar();
			this.labelInicio = new System.Windows.Forms.Label();
			this.numericUpDownInicio = new System.Windows.Forms.NumericUpDown();
			this.buttonAceptar = new System.Windows.Forms.Button();
			this.buttonCancelar = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.trackBarVideo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInicio)).BeginInit();
			this.SuspendLayout();
			// 
			// labelDatos
			// 
			this.labelDatos.Location = new System.Drawing.Point(12, 9);
			this.labelDatos.Name = "labelDatos";
			this.labelDatos.Size = new System.Drawing.Size(456, 30);
			// 
			// textBoxVideo
			// 
			this.textBoxVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxVideo.Location = new System.Drawing.Point(12, 45);
			this.textBoxVideo.Name = "textBoxVideo";
			this.textBoxVideo.Size = new System.Drawing.Size(420, 20);
			this.textBoxVideo.TabIndex = 0;
			this.textBoxVideo.TextChanged += new System.EventHandler(this.textBoxVideo_TextChanged);
			// 
			// buttonBuscar
			// 
			this.buttonBuscar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBuscar.Location = new System.Drawing.Point(438, 43);
			this.buttonBuscar.Name = "buttonBuscar";
			this.buttonBuscar.Size = new System.Drawing.Size(30, 23);
			this.buttonBuscar.TabIndex = 1;
			this.buttonBuscar.Text = "...";
			this.buttonBuscar.Click += new System.EventHandler(this.buttonBuscar_Click);
			// 
			// panelVideo
			// 
			this.panelVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.panelVideo.BackColor = System.Drawing.Color.Black;
			this.panelVideo.Location = new System.Drawing.Point(12, 72);
			this.panelVideo.Name = "panelVideo";
			this.panelVideo.Size = new System.Drawing.Size(456, 240);
			// 
			// trackBarVideo
			// 
			this.trackBarVideo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.trackBarVideo.Location = new System.Drawing.Point(12, 318);
			this.trackBarVideo.Name = "trackBarVideo";
			this.trackBarVideo.Size = new System.Drawing.Size(456, 45);
			this.trackBarVideo.TabIndex = 2;
			this.trackBarVideo.TickStyle = System.Windows.Forms.TickStyle.None;
			this.trackBarVideo.Scroll += new System.EventHandler(this.trackBarVideo_Scroll);
			// 
			// labelInicio
			// 
			this.labelInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.labelInicio.AutoSize = true;
			this.labelInicio.Location = new System.Drawing.Point(12, 370);
			this.labelInicio.Name = "labelInicio";
			this.labelInicio.Text = "Inicio de V1 en el video (s):";
			// 
			// numericUpDownInicio
			// 
			this.numericUpDownInicio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.numericUpDownInicio.DecimalPlaces = 3;
			this.numericUpDownInicio.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
			this.numericUpDownInicio.Location = new System.Drawing.Point(170, 367);
			this.numericUpDownInicio.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
			this.numericUpDownInicio.Name = "numericUpDownInicio";
			this.numericUpDownInicio.Size = new System.Drawing.Size(100, 20);
			this.numericUpDownInicio.TabIndex = 3;
			this.numericUpDownInicio.ValueChanged += new System.EventHandler(this.numericUpDownInicio_ValueChanged);
			// 
			// buttonAceptar
			// 
			this.buttonAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonAceptar.Location = new System.Drawing.Point(300, 365);
			this.buttonAceptar.Name = "buttonAceptar";
			this.buttonAceptar.Size = new System.Drawing.Size(80, 23);
			this.buttonAceptar.TabIndex = 4;
			this.buttonAceptar.Text = "Aceptar";
			this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
			// 
			// buttonCancelar
			// 
			this.buttonCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonCancelar.Location = new System.Drawing.Point(388, 365);
			this.buttonCancelar.Name = "buttonCancelar";
			this.buttonCancelar.Size = new System.Drawing.Size(80, 23);
			this.buttonCancelar.TabIndex = 5;
			this.buttonCancelar.Text = "Cancelar";
			this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
			// 
			// FormVideoSync
			// 
			this.AcceptButton = this.buttonAceptar;
			this.CancelButton = this.buttonCancelar;
			this.ClientSize = new System.Drawing.Size(480, 400);
			this.Controls.Add(this.labelDatos);
			this.Controls.Add(this.textBoxVideo);
			this.Controls.Add(this.buttonBuscar);
			this.Controls.Add(this.panelVideo);
			this.Controls.Add(this.trackBarVideo);
			this.Controls.Add(this.labelInicio);
			this.Controls.Add(this.numericUpDownInicio);
			this.Controls.Add(this.buttonAceptar);
			this.Controls.Add(this.buttonCancelar);
			this.Name = "FormVideoSync";
			this.Text = "Sincronizar video";
			((System.ComponentModel.ISupportInitialize)(this.trackBarVideo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownInicio)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label labelDatos;
		private System.Windows.Forms.TextBox textBoxVideo;
		private System.Windows.Forms.Button buttonBuscar;
		private System.Windows.Forms.Panel panelVideo;
		private System.Windows.Forms.TrackBar trackBarVideo;
		private System.Windows.Forms.Label labelInicio;
		private System.Windows.Forms.NumericUpDown numericUpDownInicio;
		private System.Windows.Forms.Button buttonAceptar;
		private System.Windows.Forms.Button buttonCancelar;
	}
}
