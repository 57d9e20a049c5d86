using System.Drawing;
using System.Windows.Forms;

namespace SelneTec
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            textBoxinstrucciones = new TextBox();
            buttonPasos = new Button();
            SuspendLayout();
            // 
            // textBoxinstrucciones
            // 
            textBoxinstrucciones.Font = new Font("Russo One", 8.999999F, FontStyle.Regular, GraphicsUnit.Point, 0);
            textBoxinstrucciones.Location = new Point(12, 85);
            textBoxinstrucciones.Multiline = true;
            textBoxinstrucciones.Name = "textBoxinstrucciones";
            textBoxinstrucciones.ReadOnly = true;
            textBoxinstrucciones.Size = new Size(438, 405);
            textBoxinstrucciones.TabIndex = 2;
            textBoxinstrucciones.Text = resources.GetString("textBoxinstrucciones.Text");
            textBoxinstrucciones.TextChanged += textBoxinstrucciones_TextChanged;
            // 
            // buttonPasos
            // 
            buttonPasos.Font = new Font("Russo One", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            buttonPasos.Location = new Point(12, 5);
            buttonPasos.Name = "buttonPasos";
            buttonPasos.Size = new Size(438, 74);
            buttonPasos.TabIndex = 4;
            buttonPasos.Text = "Paso 1 realizado";
            buttonPasos.UseVisualStyleBackColor = true;
            buttonPasos.Click += buttonPasos_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(461, 497);
            Controls.Add(buttonPasos);
            Controls.Add(textBoxinstrucciones);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "Form1";
            Text = "SelneTec";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private TextBox textBoxinstrucciones;
        private Button buttonPasos;
    }
}
