namespace WelleNor
{
	partial class ControlDatosCursor
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle estiloEncabezados = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
			this.dgvDatos = new dgvcustom();
			this.panelReferencia = new System.Windows.Forms.Panel();
			this.cbReferencia = new System.Windows.Forms.ComboBox();
			this.labelReferencia = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dgvDatos)).BeginInit();
			this.panelReferencia.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgvDatos
			// 
			this.dgvDatos.AllowUserToAddRows = false;
			this.dgvDatos.AllowUserToDeleteRows = false;
			this.dgvDatos.AllowUserToResizeRows = false;
			this.dgvDatos.BackgroundColor = System.Drawing.Color.Black;
			estiloEncabezados.BackColor = System.Drawing.Color.Black;
			estiloEncabezados.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			estiloEncabezados.ForeColor = System.Drawing.Color.White;
			estiloEncabezados.SelectionBackColor = System.Drawing.Color.White;
			estiloEncabezados.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvDatos.ColumnHeadersDefaultCellStyle = estiloEncabezados;
			this.dgvDatos.RowHeadersDefaultCellStyle = estiloEncabezados;
			estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			estiloCeldas.BackColor = System.Drawing.Color.Black;
			estiloCeldas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			estiloCeldas.ForeColor = System.Drawing.Color.White;
			estiloCeldas.SelectionBackColor = System.Drawing.Color.White;
			estiloCeldas.SelectionForeColor = System.Drawing.Color.Black;
			this.dgvDatos.DefaultCellStyle = estiloCeldas;
			this.dgvDatos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvDatos.EnableHeadersVisualStyles = false;
			this.dgvDatos.MultiSelect = false;
			this.dgvDatos.Name = "dgvDatos";
			this.dgvDatos.ReadOnly = true;
			this.dgvDatos.RowHeadersWidth = 180;
			this.dgvDatos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDatos.TabIndex = 1;
			this.dgvDatos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDatos_CellClick);
			this.dgvDatos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDatos_DataBindingComplete);
			// 
			// panelReferencia
			// 
			this.panelReferencia.Controls.Add(this.cbReferencia);
			this.panelReferencia.Controls.Add(this.labelReferencia);
			this.panelReferencia.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelReferencia.Name = "panelReferencia";
			this.panelReferencia.Size = new System.Drawing.Size(500, 28);
			this.panelReferencia.TabIndex = 0;
			// 
			// labelReferencia
			// 
			this.labelReferencia.AutoSize = true;
			this.labelReferencia.Location = new System.Drawing.Point(4, 7);
			this.labelReferencia.Name = "labelReferencia";
			this.labelReferencia.Text = "Diferencias contra:";
			// 
			// cbReferencia
			// 
			this.cbReferencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbReferencia.Items.AddRange(new object[] { "---", "PM", "C1", "C2", "C3" });
			this.cbReferencia.Location = new System.Drawing.Point(110, 3);
			this.cbReferencia.Name = "cbReferencia";
			this.cbReferencia.Size = new System.Drawing.Size(60, 21);
			this.cbReferencia.TabIndex = 0;
			this.cbReferencia.SelectedIndexChanged += new System.EventHandler(this.cbReferencia_SelectedIndexChanged);
			// 
			// ControlDatosCursor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ForeColor = System.Drawing.Color.White;
			this.Controls.Add(this.dgvDatos);
			this.Controls.Add(this.panelReferencia);
			this.Name = "ControlDatosCursor";
			this.Size = new System.Drawing.Size(500, 400);
			((System.ComponentModel.ISupportInitialize)(this.dgvDatos)).EndInit();
			this.panelReferencia.ResumeLayout(false);
			this.panelReferencia.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion

		private dgvcustom dgvDatos;
		private System.Windows.Forms.Panel panelReferencia;
		private System.Windows.Forms.ComboBox cbReferencia;
		private System.Windows.Forms.Label labelReferencia;
	}
}
