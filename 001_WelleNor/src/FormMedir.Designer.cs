namespace WelleNor
{
	partial class FormMedir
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
			this.tabs = new System.Windows.Forms.TabControl();
			this.tabPM = new System.Windows.Forms.TabPage();
			this.dgvPM = new dgvcustom();
			this.tabC1 = new System.Windows.Forms.TabPage();
			this.dgvC1 = new dgvcustom();
			this.tabC2 = new System.Windows.Forms.TabPage();
			this.dgvC2 = new dgvcustom();
			this.tabC3 = new System.Windows.Forms.TabPage();
			this.dgvC3 = new dgvcustom();
			this.tabs.SuspendLayout();
			this.tabPM.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvPM)).BeginInit();
			this.tabC1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvC1)).BeginInit();
			this.tabC2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvC2)).BeginInit();
			this.tabC3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvC3)).BeginInit();
			this.SuspendLayout();
			// 
			// tabs
			// 
			this.tabs.Controls.Add(this.tabPM);
			this.tabs.Controls.Add(this.tabC1);
			this.tabs.Controls.Add(this.tabC2);
			this.tabs.Controls.Add(this.tabC3);
			this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabs.Location = new System.Drawing.Point(0, 0);
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(902, 279);
			this.tabs.TabIndex = 0;
			this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
			// 
			// tabPM
			// 
			this.tabPM.Controls.Add(this.dgvPM);
			this.tabPM.Location = new System.Drawing.Point(4, 22);
			this.tabPM.Name = "tabPM";
			this.tabPM.Padding = new System.Windows.Forms.Padding(3);
			this.tabPM.Size = new System.Drawing.Size(894, 253);
			this.tabPM.TabIndex = 0;
			this.tabPM.Text = "PM";
			this.tabPM.UseVisualStyleBackColor = true;
			// 
			// dgvPM
			// 
			this.dgvPM.AllowUserToAddRows = false;
			this.dgvPM.AllowUserToDeleteRows = false;
			this.dgvPM.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.Format = "N2";
			this.dgvPM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPM.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			this.dgvPM.BackgroundColor = System.Drawing.Color.White;
			this.dgvPM.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.Format = "N2";
			dataGridViewCellStyle2.NullValue = null;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.Format = "N2";
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPM.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvPM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPM.Location = new System.Drawing.Point(3, 3);
			this.dgvPM.Name = "dgvPM";
			this.dgvPM.ReadOnly = true;
			this.dgvPM.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dgvPM.Size = new System.Drawing.Size(888, 247);
			this.dgvPM.TabIndex = 0;
			// 
			// tabC1
			// 
			this.tabC1.Controls.Add(this.dgvC1);
			this.tabC1.Location = new System.Drawing.Point(4, 22);
			this.tabC1.Name = "tabC1";
			this.tabC1.Padding = new System.Windows.Forms.Padding(3);
			this.tabC1.Size = new System.Drawing.Size(894, 253);
			this.tabC1.TabIndex = 1;
			this.tabC1.Text = "C1";
			this.tabC1.UseVisualStyleBackColor = true;
			// 
			// dgvC1
			// 
			this.dgvC1.AllowUserToAddRows = false;
			this.dgvC1.AllowUserToDeleteRows = false;
			this.dgvC1.BackgroundColor = System.Drawing.Color.White;
			this.dgvC1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvC1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvC1.Location = new System.Drawing.Point(3, 3);
			this.dgvC1.Name = "dgvC1";
			this.dgvC1.ReadOnly = true;
			this.dgvC1.Size = new System.Drawing.Size(888, 247);
			this.dgvC1.TabIndex = 0;
			// 
			// tabC2
			// 
			this.tabC2.Controls.Add(this.dgvC2);
			this.tabC2.Location = new System.Drawing.Point(4, 22);
			this.tabC2.Name = "tabC2";
			this.tabC2.Padding = new System.Windows.Forms.Padding(3);
			this.tabC2.Size = new System.Drawing.Size(894, 253);
			this.tabC2.TabIndex = 2;
			this.tabC2.Text = "C2";
			this.tabC2.UseVisualStyleBackColor = true;
			// 
			// dgvC2
			// 
			this.dgvC2.AllowUserToAddRows = false;
			this.dgvC2.AllowUserToDeleteRows = false;
			this.dgvC2.BackgroundColor = System.Drawing.Color.White;
			this.dgvC2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvC2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvC2.Location = new System.Drawing.Point(3, 3);
			this.dgvC2.Name = "dgvC2";
			this.dgvC2.ReadOnly = true;
			this.dgvC2.Size = new System.Drawing.Size(888, 247);
			this.dgvC2.TabIndex = 0;
			// 
			// tabC3
			// 
			this.tabC3.Controls.Add(this.dgvC3);
			this.tabC3.Location = new System.Drawing.Point(4, 22);
			this.tabC3.Name = "tabC3";
			this.tabC3.Padding = new System.Windows.Forms.Padding(3);
			this.tabC3.Size = new System.Drawing.Size(894, 253);
			this.tabC3.TabIndex = 3;
			this.tabC3.Text = "C3";
			this.tabC3.UseVisualStyleBackColor = true;
			// 
			// dgvC3
			// 
			this.dgvC3.AllowUserToAddRows = false;
			this.dgvC3.AllowUserToDeleteRows = false;
			this.dgvC3.BackgroundColor = System.Drawing.Color.White;
			this.dgvC3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvC3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvC3.Location = new System.Drawing.Point(3, 3);
			this.dgvC3.Name = "dgvC3";
			this.dgvC3.ReadOnly = true;
			this.dgvC3.Size = new System.Drawing.Size(888, 247);
			this.dgvC3.TabIndex = 0;
			// 
			// FormMedir
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(902, 279);
			this.Controls.Add(this.tabs);
			this.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "FormMedir";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Medicion";
			this.TopMost = true;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMedir_FormClosing);
			this.Load += new System.EventHandler(this.FormMedir_Load);
			this.Shown += new System.EventHandler(this.FormMedir_Shown);
			this.tabs.ResumeLayout(false);
			this.tabPM.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvPM)).EndInit();
			this.tabC1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvC1)).EndInit();
			this.tabC2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvC2)).EndInit();
			this.tabC3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvC3)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabs;
		private System.Windows.Forms.TabPage tabPM;
		private System.Windows.Forms.TabPage tabC1;
		private System.Windows.Forms.TabPage tabC2;
		private System.Windows.Forms.TabPage tabC3;
		private dgvcustom dgvPM;
		private dgvcustom dgvC1;
		private dgvcustom dgvC2;
		private dgvcustom dgvC3;
	}
}
