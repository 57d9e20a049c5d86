namespace WelleNor
{
    partial class ConfigCanales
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Cancelar = new System.Windows.Forms.Button();
            this.Aceptar = new System.Windows.Forms.Button();
            this.cBAlias = new System.Windows.Forms.CheckBox();
            this.dGVCanalesConfig = new dgvcustom();
            ((System.ComponentModel.ISupportInitialize)(this.dGVCanalesConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // Cancelar
            // 
            this.Cancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Cancelar.BackColor = System.Drawing.Color.Black;
            this.Cancelar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Cancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.Cancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancelar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cancelar.ForeColor = System.Drawing.Color.White;
            this.Cancelar.Image = global::WelleNor.Properties.Resources.bcancelar;
            this.Cancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Cancelar.Location = new System.Drawing.Point(639, 482);
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(75, 75);
            this.Cancelar.TabIndex = 1;
            this.Cancelar.Text = "Cancelar";
            this.Cancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Cancelar.UseVisualStyleBackColor = false;
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // Aceptar
            // 
            this.Aceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Aceptar.BackColor = System.Drawing.Color.Black;
            this.Aceptar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Aceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.Aceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Aceptar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Aceptar.ForeColor = System.Drawing.Color.White;
            this.Aceptar.Image = global::WelleNor.Properties.Resources.bok;
            this.Aceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Aceptar.Location = new System.Drawing.Point(558, 482);
            this.Aceptar.Name = "Aceptar";
            this.Aceptar.Size = new System.Drawing.Size(75, 75);
            this.Aceptar.TabIndex = 2;
            this.Aceptar.Text = "Aceptar";
            this.Aceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.Aceptar.UseVisualStyleBackColor = false;
            this.Aceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // cBAlias
            // 
            this.cBAlias.AutoSize = true;
            this.cBAlias.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBAlias.ForeColor = System.Drawing.Color.White;
            this.cBAlias.Location = new System.Drawing.Point(4, 471);
            this.cBAlias.Name = "cBAlias";
            this.cBAlias.Size = new System.Drawing.Size(136, 23);
            this.cBAlias.TabIndex = 7;
            this.cBAlias.Text = "Mostrar Alias";
            this.cBAlias.UseVisualStyleBackColor = true;
            // 
            // dGVCanalesConfig
            // 
            this.dGVCanalesConfig.AllowUserToAddRows = false;
            this.dGVCanalesConfig.AllowUserToDeleteRows = false;
            this.dGVCanalesConfig.AllowUserToResizeRows = false;
            this.dGVCanalesConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dGVCanalesConfig.BackgroundColor = System.Drawing.Color.Black;
            this.dGVCanalesConfig.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dGVCanalesConfig.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVCanalesConfig.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dGVCanalesConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.NullValue = " ";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGVCanalesConfig.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGVCanalesConfig.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dGVCanalesConfig.Location = new System.Drawing.Point(3, 12);
            this.dGVCanalesConfig.MultiSelect = false;
            this.dGVCanalesConfig.Name = "dGVCanalesConfig";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.NullValue = "21212121";
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGVCanalesConfig.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dGVCanalesConfig.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dGVCanalesConfig.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dGVCanalesConfig.Size = new System.Drawing.Size(711, 452);
            this.dGVCanalesConfig.TabIndex = 3;
            this.dGVCanalesConfig.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGVCanalesConfig_CellClick);
            this.dGVCanalesConfig.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dGVCanalesConfig_CellValidating);
            this.dGVCanalesConfig.CurrentCellDirtyStateChanged += new System.EventHandler(this.dGVCanalesConfig_CurrentCellDirtyStateChanged);
            this.dGVCanalesConfig.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGVCanalesConfig_DataError);
            // 
            // ConfigCanales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(719, 564);
            this.ControlBox = false;
            this.Controls.Add(this.cBAlias);
            this.Controls.Add(this.dGVCanalesConfig);
            this.Controls.Add(this.Aceptar);
            this.Controls.Add(this.Cancelar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigCanales";
            this.ShowIcon = false;
            this.Text = "Config Canales";
            this.Load += new System.EventHandler(this.ConfigCanales_Load);
            this.Shown += new System.EventHandler(this.ConfigCanales_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dGVCanalesConfig)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button Cancelar;
        private System.Windows.Forms.Button Aceptar;
        private dgvcustom dGVCanalesConfig;
        private System.Windows.Forms.CheckBox cBAlias;
    }
}
