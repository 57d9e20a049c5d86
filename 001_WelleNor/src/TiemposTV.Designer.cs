namespace WelleNor
{
  partial class TiemposTV
  {
    /// <summary>
    /// Variable del diseñador necesaria.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private WelleNor.dgvcustom dGVTiempos;
    private System.Windows.Forms.ContextMenuStrip menucomp;
    private System.Windows.Forms.ToolStripTextBox TextBox1tiempo;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPrincipal;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComp1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComp2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemComp3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;

    /// <summary>
    /// Limpiar los recursos que se estén usando.
    /// </summary>
    /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Código generado por el Diseñador de componentes

    /// <summary>
    /// Método necesario para admitir el Diseñador. No se puede modificar
    /// el contenido de este método con el editor de código.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      this.menucomp = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.TextBox1tiempo = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
      this.toolStripMenuItemPrincipal = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemComp1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemComp2 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItemComp3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.dGVTiempos = new WelleNor.dgvcustom();
      this.menucomp.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).BeginInit();
      this.SuspendLayout();
      // 
      // menucomp
      // 
      this.menucomp.BackColor = System.Drawing.Color.Black;
      this.menucomp.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.menucomp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TextBox1tiempo,
            this.toolStripSeparator2,
            this.toolStripTextBox1,
            this.toolStripMenuItemPrincipal,
            this.toolStripMenuItemComp1,
            this.toolStripMenuItemComp2,
            this.toolStripMenuItemComp3,
            this.toolStripSeparator1});
      this.menucomp.Name = "contextMenuStrip1";
      this.menucomp.Size = new System.Drawing.Size(181, 175);
      this.menucomp.MouseLeave += new System.EventHandler(this.menucomp_MouseLeave);
      // 
      // TextBox1tiempo
      // 
      this.TextBox1tiempo.BackColor = System.Drawing.Color.Black;
      this.TextBox1tiempo.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TextBox1tiempo.ForeColor = System.Drawing.Color.White;
      this.TextBox1tiempo.Name = "TextBox1tiempo";
      this.TextBox1tiempo.ReadOnly = true;
      this.TextBox1tiempo.Size = new System.Drawing.Size(100, 22);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.BackColor = System.Drawing.Color.Black;
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(177, 6);
      // 
      // toolStripTextBox1
      // 
      this.toolStripTextBox1.BackColor = System.Drawing.Color.Black;
      this.toolStripTextBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.toolStripTextBox1.Name = "toolStripTextBox1";
      this.toolStripTextBox1.ReadOnly = true;
      this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
      this.toolStripTextBox1.Text = "Agregar a:";
      // 
      // toolStripMenuItemPrincipal
      // 
      this.toolStripMenuItemPrincipal.BackColor = System.Drawing.Color.Black;
      this.toolStripMenuItemPrincipal.ForeColor = System.Drawing.Color.White;
      this.toolStripMenuItemPrincipal.Image = global::WelleNor.Properties.Resources.bmaspm;
      this.toolStripMenuItemPrincipal.Name = "toolStripMenuItemPrincipal";
      this.toolStripMenuItemPrincipal.Size = new System.Drawing.Size(180, 22);
      this.toolStripMenuItemPrincipal.Text = "PM";
      this.toolStripMenuItemPrincipal.Click += new System.EventHandler(this.toolStripMenuItemPrincipal_Click);
      // 
      // toolStripMenuItemComp1
      // 
      this.toolStripMenuItemComp1.BackColor = System.Drawing.Color.Black;
      this.toolStripMenuItemComp1.ForeColor = System.Drawing.Color.White;
      this.toolStripMenuItemComp1.Image = global::WelleNor.Properties.Resources.bmasc1;
      this.toolStripMenuItemComp1.Name = "toolStripMenuItemComp1";
      this.toolStripMenuItemComp1.Size = new System.Drawing.Size(180, 22);
      this.toolStripMenuItemComp1.Text = "C1";
      this.toolStripMenuItemComp1.Click += new System.EventHandler(this.toolStripMenuItemComp1_Click);
      // 
      // toolStripMenuItemComp2
      // 
      this.toolStripMenuItemComp2.BackColor = System.Drawing.Color.Black;
      this.toolStripMenuItemComp2.ForeColor = System.Drawing.Color.White;
      this.toolStripMenuItemComp2.Image = global::WelleNor.Properties.Resources.bmasc2;
      this.toolStripMenuItemComp2.Name = "toolStripMenuItemComp2";
      this.toolStripMenuItemComp2.Size = new System.Drawing.Size(180, 22);
      this.toolStripMenuItemComp2.Text = "C2";
      this.toolStripMenuItemComp2.Click += new System.EventHandler(this.toolStripMenuItemComp2_Click);
      // 
      // toolStripMenuItemComp3
      // 
      this.toolStripMenuItemComp3.BackColor = System.Drawing.Color.Black;
      this.toolStripMenuItemComp3.ForeColor = System.Drawing.Color.White;
      this.toolStripMenuItemComp3.Image = global::WelleNor.Properties.Resources.bmasc3;
      this.toolStripMenuItemComp3.Name = "toolStripMenuItemComp3";
      this.toolStripMenuItemComp3.Size = new System.Drawing.Size(180, 22);
      this.toolStripMenuItemComp3.Text = "C3";
      this.toolStripMenuItemComp3.Click += new System.EventHandler(this.toolStripMenuItemComp3_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.BackColor = System.Drawing.Color.Black;
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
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
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.Black;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Gray;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dGVTiempos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dGVTiempos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.NullValue = " ";
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dGVTiempos.DefaultCellStyle = dataGridViewCellStyle2;
      this.dGVTiempos.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dGVTiempos.EnableHeadersVisualStyles = false;
      this.dGVTiempos.Location = new System.Drawing.Point(0, 0);
      this.dGVTiempos.MultiSelect = false;
      this.dGVTiempos.Name = "dGVTiempos";
      this.dGVTiempos.ReadOnly = true;
      this.dGVTiempos.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.BackColor = System.Drawing.Color.Black;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dGVTiempos.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dGVTiempos.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.Black;
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
      this.dGVTiempos.RowsDefaultCellStyle = dataGridViewCellStyle4;
      this.dGVTiempos.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Black;
      this.dGVTiempos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dGVTiempos.ShowEditingIcon = false;
      this.dGVTiempos.Size = new System.Drawing.Size(636, 242);
      this.dGVTiempos.TabIndex = 1;
      this.dGVTiempos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGVTiempos_CellMouseDown);
      this.dGVTiempos.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGVTiempos_CellMouseUp);
      // 
      // TiemposTV
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Black;
      this.Controls.Add(this.dGVTiempos);
      this.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ForeColor = System.Drawing.Color.White;
      this.Name = "TiemposTV";
      this.Size = new System.Drawing.Size(636, 242);
      this.menucomp.ResumeLayout(false);
      this.menucomp.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dGVTiempos)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
