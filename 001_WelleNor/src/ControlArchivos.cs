/*
 * A WinForms user control lists the loaded files by name and shows the selected file's text
 * summary below the list. Selecting a row raises ControlArchivoChanged with the row index and then
 * refreshes the summary label. The two buttons raise ControlArchivoFireFileChanged with a command
 * string, "CARGAR" or "VIDEOSYNC", so the hosting form decides what to do. The file list is shared
 * with the caller, and the control reads it by the list box's selected index, so both must stay in
 * step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


using Nini.Config;
using LibVLCSharp.Shared;
namespace WelleNor
{
    public class ControlArchivos : UserControl
    {


        /// <summary>
        /// Same list object the caller passed in, not a copy, so the caller's later additions are
        /// visible here once CargarFireFiles runs again.
        /// </summary>
        List<Firefile> ListaFireFile;
        List<Comps> ListaComps;
        DatosCanales DatosCanales;

        private IContainer components = null;
        private ListBox listBoxArchivos;
        private SplitContainer splitContainer1;
        private Button buttonCargarHLG;
        private Button bconfigvideo;
        private Label labelFirefile;

        /// <summary>
        /// Raised on every selection change; the args carry only the new index, which is -1 when
        /// nothing is selected.
        /// </summary>
        public delegate void ControlArchivoChangedHandler(object sender, ControlArchivoEventArgs e);
        public event ControlArchivoChangedHandler ControlArchivoChanged;

        protected virtual void NotifyControlArchivoChanged(ControlArchivoEventArgs e)
        {
            if (ControlArchivoChanged != null)
                ControlArchivoChanged(this, e);
        }

        /// <summary>
        /// Carries a command word rather than a file, letting one event serve both buttons.
        /// </summary>
        public delegate void ControlArchivoFireFileHandler(object sender, ControlArchivoEventArgs e);
        public event ControlArchivoFireFileHandler ControlArchivoFireFileChanged;

        protected virtual void NotifyControlArchivoFireFileChanged(ControlArchivoEventArgs e)
        {
            if (ControlArchivoFireFileChanged != null)
                ControlArchivoFireFileChanged(this, e);
        }

        /// <summary>
        /// Needs a non-empty file list, since index 0 is read at once. The type of the first file
        /// alone decides which buttons start enabled.
        /// </summary>
        public ControlArchivos(ref List<Firefile> ListaFireFiler, ref List<Comps> ListaCompsr, ref DatosCanales DatosCanalesr)
        {
            InitializeComponent();
            ListaFireFile = ListaFireFiler;
            ListaComps = ListaCompsr;
            this.DatosCanales = DatosCanalesr;

            // Video sync is offered only when the first file's type is "CIR".
            if (ListaFireFiler[0].tipoarchivo != "CIR")
                bconfigvideo.Enabled = false;


            if (ListaFireFiler[0].tipoarchivo == "FRE")
                buttonCargarHLG.Enabled = false;
        }

        /// <summary>
        /// Clears before refilling, so it can be called again after the list changes. Setting
        /// SelectedIndex to 0 fires the selection handler, which raises the change event and fills
        /// the label. It throws if the list is empty.
        /// </summary>
        public void CargarFireFiles()
        {
            listBoxArchivos.Items.Clear();
            foreach (Firefile I in ListaFireFile)
            {
                listBoxArchivos.Items.Add(I.MFileName);
            }
            listBoxArchivos.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the box without clearing it first, and relies on the control starting empty.
        /// </summary>
        private void ControlArchivos_Load(object sender, EventArgs e)
        {
            foreach (Firefile I in ListaFireFile)
            {
                listBoxArchivos.Items.Add(I.MFileName);
            }
            listBoxArchivos.SelectedIndex = 0;
        }

        private void listBoxArchivos_SelectedIndexChanged(object sender, EventArgs e)
        {
            ControlArchivoEventArgs q = new ControlArchivoEventArgs(listBoxArchivos.SelectedIndex);
            NotifyControlArchivoChanged(q);
            // Runs after the event is raised, so handlers see the old label text.
            ImprimirDatosHLG();

        }

        private void buttonCargarHLG_Click(object sender, EventArgs e)
        {
            // Sets no index here, so archivoseleccionado keeps its default of 0 whatever row is
            // selected.
            ControlArchivoEventArgs q = new ControlArchivoEventArgs("CARGAR");
            NotifyControlArchivoFireFileChanged(q);

        }



        private void ImprimirDatosHLG()
        {
            labelFirefile.Text = "";
            // SelectedIndex is -1 while nothing is selected, which is why the label is cleared
            // before the check.
            int _SelectedFireFileIndex = listBoxArchivos.SelectedIndex;
            if (_SelectedFireFileIndex < 0)
                return;
            labelFirefile.Text = ListaFireFile[_SelectedFireFileIndex].GetTextoDatos();

            Cargar_Comp(0);

        }

        public void Cargar_Comp(int comp)
        {
            // Compn = 0 Cuando es una llamanda general
            comp = 0;

            BorrarComp(comp);
            // Reads the first table of the selected file's data; the long and lati columns must
            // convert to double or Convert throws.
            foreach (DataRow r in  ListaFireFile[listBoxArchivos.SelectedIndex].Datos.Tables[0].Rows)
            {
                double long1 = Convert.ToDouble(r["long"]);
                double lati1 = Convert.ToDouble(r["lati"]);

            }

        }
        public void BorrarComp(int comp)
        {
        }


        private void bconfigvideo_Click(object sender, EventArgs e)
        {
            ControlArchivoEventArgs q = new ControlArchivoEventArgs("VIDEOSYNC");
            // Unlike "CARGAR", this command reports which file row is selected.
            q.archivoseleccionado = listBoxArchivos.SelectedIndex;
            NotifyControlArchivoFireFileChanged(q);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.listBoxArchivos = new ListBox();
            this.splitContainer1 = new SplitContainer();
            this.labelFirefile = new Label();
            this.bconfigvideo = new Button();
            this.buttonCargarHLG = new Button();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBoxArchivos
            // 
            this.listBoxArchivos.BackColor = Color.Black;
            this.listBoxArchivos.BorderStyle = BorderStyle.FixedSingle;
            this.listBoxArchivos.Dock = DockStyle.Fill;
            this.listBoxArchivos.Font = new Font("Russo One", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.listBoxArchivos.ForeColor = Color.White;
            this.listBoxArchivos.FormattingEnabled = true;
            this.listBoxArchivos.ItemHeight = 19;
            this.listBoxArchivos.Location = new Point(0, 0);
            this.listBoxArchivos.Name = "listBoxArchivos";
            this.listBoxArchivos.Size = new Size(443, 175);
            this.listBoxArchivos.TabIndex = 0;
            this.listBoxArchivos.SelectedIndexChanged += new EventHandler(this.listBoxArchivos_SelectedIndexChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = Color.White;
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Margin = new Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = Color.White;
            this.splitContainer1.Panel1.Controls.Add(this.listBoxArchivos);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = Color.Black;
            this.splitContainer1.Panel2.Controls.Add(this.labelFirefile);
            this.splitContainer1.Panel2.Controls.Add(this.bconfigvideo);
            this.splitContainer1.Panel2.Controls.Add(this.buttonCargarHLG);
            this.splitContainer1.Panel2.Font = new Font("Russo One", 8.249999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.splitContainer1.Panel2.ForeColor = Color.White;
            this.splitContainer1.Panel2MinSize = 50;
            this.splitContainer1.Size = new Size(445, 231);
            this.splitContainer1.SplitterDistance = 177;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // labelFirefile
            // 
            this.labelFirefile.AutoSize = true;
            this.labelFirefile.Dock = DockStyle.Top;
            this.labelFirefile.Location = new Point(0, 0);
            this.labelFirefile.Name = "labelFirefile";
            this.labelFirefile.Size = new Size(40, 13);
            this.labelFirefile.TabIndex = 21;
            this.labelFirefile.Text = "label1";
            // 
            // bconfigvideo
            // 
            this.bconfigvideo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.bconfigvideo.BackColor = Color.Black;
            this.bconfigvideo.FlatAppearance.BorderColor = Color.White;
            this.bconfigvideo.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.bconfigvideo.FlatStyle = FlatStyle.Flat;
            this.bconfigvideo.Image = global::WelleNor.Properties.Resources.bvideo;
            this.bconfigvideo.Location = new Point(339, 9);
            this.bconfigvideo.Name = "bconfigvideo";
            this.bconfigvideo.Size = new Size(48, 48);
            this.bconfigvideo.TabIndex = 20;
            this.bconfigvideo.TextAlign = ContentAlignment.BottomCenter;
            this.bconfigvideo.UseVisualStyleBackColor = false;
            this.bconfigvideo.Click += new EventHandler(this.bconfigvideo_Click);
            // 
            // buttonCargarHLG
            // 
            this.buttonCargarHLG.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.buttonCargarHLG.BackColor = Color.Black;
            this.buttonCargarHLG.FlatAppearance.BorderColor = Color.White;
            this.buttonCargarHLG.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttonCargarHLG.FlatStyle = FlatStyle.Flat;
            this.buttonCargarHLG.ForeColor = SystemColors.ControlText;
            this.buttonCargarHLG.Image = global::WelleNor.Properties.Resources.bcargarhlg;
            this.buttonCargarHLG.Location = new Point(393, 9);
            this.buttonCargarHLG.Name = "buttonCargarHLG";
            this.buttonCargarHLG.Size = new Size(48, 48);
            this.buttonCargarHLG.TabIndex = 2;
            this.buttonCargarHLG.TextAlign = ContentAlignment.BottomCenter;
            this.buttonCargarHLG.UseVisualStyleBackColor = false;
            this.buttonCargarHLG.Click += new EventHandler(this.buttonCargarHLG_Click);
            // 
            // ControlArchivos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.AppWorkspace;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ControlArchivos";
            this.Size = new Size(445, 231);
            this.Load += new EventHandler(this.ControlArchivos_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
    public class CanalGraficoEventArgs : EventArgs
    {
        public double[] c0;
        public double[] c1;
        public double[] c2;
        /// <summary>
        /// The constructor always overwrites this default.
        /// </summary>
        public string aquien = "NADIE";
        public int comp = 0;
        public CanalGraficoEventArgs(double[] c0, double[] c1, double[] c2, string aquien, int comp)
        {
            this.c0 = c0;
            this.c1 = c1;
            this.c2 = c2;
            this.comp = comp;
            this.aquien = aquien;
        }
    }

    public class ControlArchivoEventArgs : EventArgs
    {
        public int archivoseleccionado = 0;
        public string comando;

        public ControlArchivoEventArgs(int archivoseleccionado)
        {
            this.archivoseleccionado = archivoseleccionado;
        }

        public ControlArchivoEventArgs(string comando)
        {
            this.comando = comando;
        }

    }
}
