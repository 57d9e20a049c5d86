namespace WelleNor
{
    partial class TiemposCruzados
    {
        private System.ComponentModel.IContainer components;
        private dgvcustom dGVTiempos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadoColumnas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloCeldas = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle estiloEncabezadoFilas = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGVTiempos = new dgvcustom();
            ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).BeginInit();
            this.SuspendLayout();
            // 
            // dGVTiempos
            // 
            this.dGVTiempos.AllowUserToAddRows = false;
            this.dGVTiempos.AllowUserToDeleteRows = false;
            this.dGVTiempos.AllowUserToResizeRows = false;
            this.dGVTiempos.BackgroundColor = System.Drawing.Color.Black;
            this.dGVTiempos.CausesValidation = false;
            this.dGVTiempos.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dGVTiempos.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            estiloEncabezadoColumnas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloEncabezadoColumnas.BackColor = System.Drawing.Color.Black;
            estiloEncabezadoColumnas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoColumnas.ForeColor = System.Drawing.Color.White;
            estiloEncabezadoColumnas.SelectionBackColor = System.Drawing.Color.White;
            estiloEncabezadoColumnas.SelectionForeColor = System.Drawing.Color.Black;
            estiloEncabezadoColumnas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVTiempos.ColumnHeadersDefaultCellStyle = estiloEncabezadoColumnas;
            this.dGVTiempos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            estiloCeldas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            estiloCeldas.BackColor = System.Drawing.Color.Black;
            estiloCeldas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloCeldas.ForeColor = System.Drawing.Color.White;
            estiloCeldas.NullValue = " ";
            estiloCeldas.SelectionBackColor = System.Drawing.Color.White;
            estiloCeldas.SelectionForeColor = System.Drawing.Color.Black;
            estiloCeldas.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVTiempos.DefaultCellStyle = estiloCeldas;
            this.dGVTiempos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGVTiempos.EnableHeadersVisualStyles = false;
            this.dGVTiempos.Location = new System.Drawing.Point(0, 0);
            this.dGVTiempos.MultiSelect = false;
            this.dGVTiempos.Name = "dGVTiempos";
            this.dGVTiempos.ReadOnly = true;
            this.dGVTiempos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            estiloEncabezadoFilas.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            estiloEncabezadoFilas.BackColor = System.Drawing.Color.Black;
            estiloEncabezadoFilas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            estiloEncabezadoFilas.ForeColor = System.Drawing.Color.White;
            estiloEncabezadoFilas.SelectionBackColor = System.Drawing.Color.White;
            estiloEncabezadoFilas.SelectionForeColor = System.Drawing.Color.Black;
            estiloEncabezadoFilas.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVTiempos.RowHeadersDefaultCellStyle = estiloEncabezadoFilas;
            this.dGVTiempos.RowHeadersWidth = 120;
            this.dGVTiempos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dGVTiempos.ShowEditingIcon = false;
            this.dGVTiempos.Size = new System.Drawing.Size(509, 412);
            this.dGVTiempos.TabIndex = 2;
            // 
            // TiemposCruzados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.dGVTiempos);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "TiemposCruzados";
            this.Size = new System.Drawing.Size(509, 412);
            ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
