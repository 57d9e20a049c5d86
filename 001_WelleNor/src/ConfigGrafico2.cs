/*
 * A Windows Forms dialog that lets the user pick one channel for each of six positions in three
 * graph sets, eighteen combo boxes in all. The constructor loads the active graph settings and the
 * three-set configuration from ClaseINI, fills every combo with the channel list, and preselects
 * each combo from the stored configuration while primeracarga keeps the shared change handler
 * idle. After loading, any combo change rewrites all eighteen channel fields of Configdatosgrafico
 * in memory. Accept copies the six channels of the set named by SetCorriente into the active
 * settings, stores both objects through ClaseINI, saves, raises ConfigGrafico_Cambio and disposes
 * the form. Cancel raises ConfigGrafico_NO_Cambio and disposes, so the in-memory edits are
 * discarded.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WelleNor
{
	/// <summary>
	/// Each instance serves one edit: the constructor reads the settings, and both exit buttons end
	/// by disposing the form.
	/// </summary>
	public class ConfigGrafico2 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Channel names in the order used for the combo items; a combo's SelectedIndex is always
        /// read as a position in this array.
        /// </summary>
        private string[] lista;

        /// <summary>
        /// Active graph settings; SetCorriente selects which of the three sets is on show, and its
        /// six channel fields are overwritten on Accept.
        /// </summary>
        private GraficoSettings datosgrafico;
        /// <summary>
        /// Holds all three sets, six channel names each, and is edited live by the combo handler.
        /// </summary>
        private ConfigGraficoSettings Configdatosgrafico;
        DatosCanales DatosCanales;

        /// <summary>
        /// Raised after the new settings are saved.
        /// </summary>
        public event EventHandler ConfigGrafico_Cambio;
        /// <summary>
        /// Raised on Cancel, with nothing saved.
        /// </summary>
        public event EventHandler ConfigGrafico_NO_Cambio;
		private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Stays true while the constructor preselects combos, so the selection events those
        /// assignments fire are ignored.
        /// </summary>
        bool primeracarga = true;
        #region Diseño

        private System.Windows.Forms.Button botonAceptar;
        private System.Windows.Forms.Button botonCancelar;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageSet1;
        private System.Windows.Forms.TabPage tabPageSet2;
        private System.Windows.Forms.TabPage tabPageSet3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxDODER1;
        private System.Windows.Forms.ComboBox comboBoxMIDER1;
        private System.Windows.Forms.ComboBox comboBoxUPIZQ1;
        private System.Windows.Forms.ComboBox comboBoxDOIZQ1;
        private System.Windows.Forms.ComboBox comboBoxUPDER1;
        private System.Windows.Forms.ComboBox comboBoxMIIZQ1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxDODER2;
        private System.Windows.Forms.ComboBox comboBoxMIDER2;
        private System.Windows.Forms.ComboBox comboBoxUPIZQ2;
        private System.Windows.Forms.ComboBox comboBoxDOIZQ2;
        private System.Windows.Forms.ComboBox comboBoxUPDER2;
        private System.Windows.Forms.ComboBox comboBoxMIIZQ2;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBoxDODER3;
        private System.Windows.Forms.ComboBox comboBoxMIDER3;
        private System.Windows.Forms.ComboBox comboBoxUPIZQ3;
        private System.Windows.Forms.ComboBox comboBoxDOIZQ3;
        private System.Windows.Forms.ComboBox comboBoxUPDER3;
        private System.Windows.Forms.ComboBox comboBoxMIIZQ3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelmostrando;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        #endregion

        /// <summary>
        /// DatosCanalesr is only read here, for the channel list and the GMostrarAlias flag.
        /// </summary>
        public ConfigGrafico2(ref DatosCanales DatosCanalesr)
        {
            //
            // Necesario para admitir el Diseñador de Windows Forms
            //
            InitializeComponent();

            this.DatosCanales = DatosCanalesr;
            this.datosgrafico = new GraficoSettings();
            // The GraficoSettings created on the line above is replaced by the object ClaseINI
            // returns; Configdatosgrafico below is handled the same way.
            datosgrafico = ClaseINI.GraficoSet();

            this.Configdatosgrafico = new ConfigGraficoSettings();
            this.Configdatosgrafico = ClaseINI.ConfigGraficoSet();


            this.lista = this.DatosCanales.GListaCanalesImprimiblesSplit.ToArray();

            int i;
            // With GMostrarAlias set, the combos show the alias list, but selections are still
            // resolved by position in lista, so combo item i stands for lista[i].
            if (this.DatosCanales.GMostrarAlias == false)
            {
                foreach (string canal in lista)
                {

                    comboBoxUPIZQ1.Items.Add(canal);
                    comboBoxUPDER1.Items.Add(canal);
                    comboBoxMIIZQ1.Items.Add(canal);
                    comboBoxMIDER1.Items.Add(canal);
                    comboBoxDOIZQ1.Items.Add(canal);
                    comboBoxDODER1.Items.Add(canal);
                    comboBoxUPIZQ2.Items.Add(canal);
                    comboBoxUPDER2.Items.Add(canal);
                    comboBoxMIIZQ2.Items.Add(canal);
                    comboBoxMIDER2.Items.Add(canal);
                    comboBoxDOIZQ2.Items.Add(canal);
                    comboBoxDODER2.Items.Add(canal);
                    comboBoxUPIZQ3.Items.Add(canal);
                    comboBoxUPDER3.Items.Add(canal);
                    comboBoxMIIZQ3.Items.Add(canal);
                    comboBoxMIDER3.Items.Add(canal);
                    comboBoxDOIZQ3.Items.Add(canal);
                    comboBoxDODER3.Items.Add(canal);
                }
            }
            else
            {
                foreach (string canal in this.DatosCanales.GListaCanalesImprimiblesSplitSiAlias())
                {

                    comboBoxUPIZQ1.Items.Add(canal);
                    comboBoxUPDER1.Items.Add(canal);
                    comboBoxMIIZQ1.Items.Add(canal);
                    comboBoxMIDER1.Items.Add(canal);
                    comboBoxDOIZQ1.Items.Add(canal);
                    comboBoxDODER1.Items.Add(canal);
                    comboBoxUPIZQ2.Items.Add(canal);
                    comboBoxUPDER2.Items.Add(canal);
                    comboBoxMIIZQ2.Items.Add(canal);
                    comboBoxMIDER2.Items.Add(canal);
                    comboBoxDOIZQ2.Items.Add(canal);
                    comboBoxDODER2.Items.Add(canal);
                    comboBoxUPIZQ3.Items.Add(canal);
                    comboBoxUPDER3.Items.Add(canal);
                    comboBoxMIIZQ3.Items.Add(canal);
                    comboBoxMIDER3.Items.Add(canal);
                    comboBoxDOIZQ3.Items.Add(canal);
                    comboBoxDODER3.Items.Add(canal);
                }

            }




            i = 0;

            i = 0;
            // Preselects each combo by matching stored names against lista. A name that is not
            // found leaves its combo at index -1, and CanalDe then keeps the stored name. A name
            // listed twice ends at the later index: with lista {"T1","T2","T1"} and canalUPIZQ1
            // "T1", comboBoxUPIZQ1 ends at index 2. If lista is empty the loop never runs, so
            // primeracarga stays true and the handler ignores every later change.
            for (i = 0; i < lista.Length; i++)
            {
                // SelectedIndex assignments below raise SelectedIndexChanged immediately, and the
                // handler must see this flag as true while they do.
                primeracarga = true;

                if (lista[i] == Configdatosgrafico.canalUPIZQ1)
                {
                    comboBoxUPIZQ1.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalUPDER1)
                {
                    comboBoxUPDER1.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalMIIZQ1)
                {
                    comboBoxMIIZQ1.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalMIDER1)
                {
                    comboBoxMIDER1.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalDOIZQ1)
                {
                    comboBoxDOIZQ1.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalDODER1)
                {
                    comboBoxDODER1.SelectedIndex = i;
                }



                if (lista[i] == Configdatosgrafico.canalUPIZQ2)
                {
                    comboBoxUPIZQ2.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalUPDER2)
                {
                    comboBoxUPDER2.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalMIIZQ2)
                {
                    comboBoxMIIZQ2.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalMIDER2)
                {
                    comboBoxMIDER2.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalDOIZQ2)
                {
                    comboBoxDOIZQ2.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalDODER2)
                {
                    comboBoxDODER2.SelectedIndex = i;
                }


                if (lista[i] == Configdatosgrafico.canalUPIZQ3)
                {
                    comboBoxUPIZQ3.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalUPDER3)
                {
                    comboBoxUPDER3.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalMIIZQ3)
                {
                    comboBoxMIIZQ3.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalMIDER3)
                {
                    comboBoxMIDER3.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalDOIZQ3)
                {
                    comboBoxDOIZQ3.SelectedIndex = i;
                }

                if (lista[i] == Configdatosgrafico.canalDODER3)
                {
                    comboBoxDODER3.SelectedIndex = i;
                }

                // Cleared after each pass; after the last pass it stays false, so changes made by
                // the user reach the handler.
                primeracarga = false;
            }



            // Only the values 1, 2 and 3 change the label; any other value leaves the designer's
            // text.
            if (datosgrafico.SetCorriente == 1)
            {
                this.labelmostrando.Text = "Acualmente mostrando: Set1";
            }
            if (datosgrafico.SetCorriente == 2)
            {
                this.labelmostrando.Text = "Acualmente mostrando: Set2";
            }
            if (datosgrafico.SetCorriente == 3)
            {
                this.labelmostrando.Text = "Acualmente mostrando: Set3";
            }


        }

        private void ConfigGrafico_Load(object sender, System.EventArgs e)
        {

        }

        private void botonAceptar_Click(object sender, System.EventArgs e)
        {


            // For SetCorriente 1, 2 or 3, one branch copies that set's six channels into the
            // active settings. For any other value those six fields stay as they were, but both
            // objects are still saved.
            if (datosgrafico.SetCorriente == 1)
            {


                datosgrafico.canalDODER = Configdatosgrafico.canalDODER1;
                datosgrafico.canalMIDER = Configdatosgrafico.canalMIDER1;
                datosgrafico.canalUPDER = Configdatosgrafico.canalUPDER1;
                datosgrafico.canalDOIZQ = Configdatosgrafico.canalDOIZQ1;
                datosgrafico.canalMIIZQ = Configdatosgrafico.canalMIIZQ1;
                datosgrafico.canalUPIZQ = Configdatosgrafico.canalUPIZQ1;
            }

            if (datosgrafico.SetCorriente == 2)
            {



                datosgrafico.canalDODER = Configdatosgrafico.canalDODER2;
                datosgrafico.canalMIDER = Configdatosgrafico.canalMIDER2;
                datosgrafico.canalUPDER = Configdatosgrafico.canalUPDER2;
                datosgrafico.canalDOIZQ = Configdatosgrafico.canalDOIZQ2;
                datosgrafico.canalMIIZQ = Configdatosgrafico.canalMIIZQ2;
                datosgrafico.canalUPIZQ = Configdatosgrafico.canalUPIZQ2;

            }
            if (datosgrafico.SetCorriente == 3)
            {


                datosgrafico.canalDODER = Configdatosgrafico.canalDODER3;
                datosgrafico.canalMIDER = Configdatosgrafico.canalMIDER3;
                datosgrafico.canalUPDER = Configdatosgrafico.canalUPDER3;
                datosgrafico.canalDOIZQ = Configdatosgrafico.canalDOIZQ3;
                datosgrafico.canalMIIZQ = Configdatosgrafico.canalMIIZQ3;
                datosgrafico.canalUPIZQ = Configdatosgrafico.canalUPIZQ3;
            }
            // Both objects are written back and persisted before the event is raised, so a handler
            // that reads ClaseINI gets the new values.
            ClaseINI.GraficoSet(datosgrafico);
            ClaseINI.ConfigGraficoSet(Configdatosgrafico);
            ClaseINI.Save();
            // Invoke is called on the event field directly, so a handler must be subscribed to
            // ConfigGrafico_Cambio before Accept is clicked.
            ConfigGrafico_Cambio.Invoke(this, new System.EventArgs());
            // Disposing closes and destroys the form; the instance cannot be shown again.
            Dispose();
        }

        private void botonCancelar_Click(object sender, System.EventArgs e)
        {

            // Nothing is written, so any changes to Configdatosgrafico made since construction are
            // lost with the form. A handler must be subscribed to ConfigGrafico_NO_Cambio, since
            // Invoke is called on the field directly.
            ConfigGrafico_NO_Cambio.Invoke(this, new System.EventArgs());
            Dispose();
        }

        private void ConfigGrafico_Shown(object sender, System.EventArgs e)
        {

            // Raises the dialog above the other windows when it is first displayed.
            this.BringToFront();
        }



        /// <summary>
        /// Shared by all eighteen combos. Any single change rewrites all eighteen fields; a combo
        /// with no selection (index -1) keeps the channel already stored for it.
        /// </summary>
        private void comboBoxCAMBIO_SelectedIndexChanged(object sender, System.EventArgs e)
        {




            // While the constructor is preselecting, the flag is true and the rewrite is skipped.
            // Afterwards, a change in any one combo also reapplies the other seventeen, which
            // leaves their fields unchanged because each still selects the same channel.
            if (primeracarga == false)
            {

                Configdatosgrafico.canalUPIZQ1 = CanalDe(comboBoxUPIZQ1, Configdatosgrafico.canalUPIZQ1);
                Configdatosgrafico.canalUPIZQ2 = CanalDe(comboBoxUPIZQ2, Configdatosgrafico.canalUPIZQ2);
                Configdatosgrafico.canalUPIZQ3 = CanalDe(comboBoxUPIZQ3, Configdatosgrafico.canalUPIZQ3);

                Configdatosgrafico.canalMIIZQ1 = CanalDe(comboBoxMIIZQ1, Configdatosgrafico.canalMIIZQ1);
                Configdatosgrafico.canalMIIZQ2 = CanalDe(comboBoxMIIZQ2, Configdatosgrafico.canalMIIZQ2);
                Configdatosgrafico.canalMIIZQ3 = CanalDe(comboBoxMIIZQ3, Configdatosgrafico.canalMIIZQ3);

                Configdatosgrafico.canalDOIZQ1 = CanalDe(comboBoxDOIZQ1, Configdatosgrafico.canalDOIZQ1);
                Configdatosgrafico.canalDOIZQ2 = CanalDe(comboBoxDOIZQ2, Configdatosgrafico.canalDOIZQ2);
                Configdatosgrafico.canalDOIZQ3 = CanalDe(comboBoxDOIZQ3, Configdatosgrafico.canalDOIZQ3);




                Configdatosgrafico.canalUPDER1 = CanalDe(comboBoxUPDER1, Configdatosgrafico.canalUPDER1);
                Configdatosgrafico.canalUPDER2 = CanalDe(comboBoxUPDER2, Configdatosgrafico.canalUPDER2);
                Configdatosgrafico.canalUPDER3 = CanalDe(comboBoxUPDER3, Configdatosgrafico.canalUPDER3);

                Configdatosgrafico.canalMIDER1 = CanalDe(comboBoxMIDER1, Configdatosgrafico.canalMIDER1);
                Configdatosgrafico.canalMIDER2 = CanalDe(comboBoxMIDER2, Configdatosgrafico.canalMIDER2);
                Configdatosgrafico.canalMIDER3 = CanalDe(comboBoxMIDER3, Configdatosgrafico.canalMIDER3);

                Configdatosgrafico.canalDODER1 = CanalDe(comboBoxDODER1, Configdatosgrafico.canalDODER1);
                Configdatosgrafico.canalDODER2 = CanalDe(comboBoxDODER2, Configdatosgrafico.canalDODER2);
                Configdatosgrafico.canalDODER3 = CanalDe(comboBoxDODER3, Configdatosgrafico.canalDODER3);


            }



        }




        /// <summary>
        /// Channel name at the combo's index, or the stored channel when nothing is selected.
        /// </summary>
        private string CanalDe(ComboBox combo, string actual)
        {
            // With lista {"T1","T2","T3"}, an index of 2 returns "T3", and an index of -1 returns
            // actual unchanged. Any index of 0 or more must lie inside lista.
            return combo.SelectedIndex >= 0 ? lista[combo.SelectedIndex] : actual;
        }

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.botonAceptar = new System.Windows.Forms.Button();
            this.botonCancelar = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSet1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxDODER1 = new System.Windows.Forms.ComboBox();
            this.comboBoxMIDER1 = new System.Windows.Forms.ComboBox();
            this.comboBoxUPIZQ1 = new System.Windows.Forms.ComboBox();
            this.comboBoxDOIZQ1 = new System.Windows.Forms.ComboBox();
            this.comboBoxUPDER1 = new System.Windows.Forms.ComboBox();
            this.comboBoxMIIZQ1 = new System.Windows.Forms.ComboBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPageSet2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxDODER2 = new System.Windows.Forms.ComboBox();
            this.comboBoxMIDER2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUPIZQ2 = new System.Windows.Forms.ComboBox();
            this.comboBoxDOIZQ2 = new System.Windows.Forms.ComboBox();
            this.comboBoxUPDER2 = new System.Windows.Forms.ComboBox();
            this.comboBoxMIIZQ2 = new System.Windows.Forms.ComboBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tabPageSet3 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBoxDODER3 = new System.Windows.Forms.ComboBox();
            this.comboBoxMIDER3 = new System.Windows.Forms.ComboBox();
            this.comboBoxUPIZQ3 = new System.Windows.Forms.ComboBox();
            this.comboBoxDOIZQ3 = new System.Windows.Forms.ComboBox();
            this.comboBoxUPDER3 = new System.Windows.Forms.ComboBox();
            this.comboBoxMIIZQ3 = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelmostrando = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPageSet1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPageSet2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabPageSet3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // botonAceptar
            // 
            this.botonAceptar.BackColor = System.Drawing.Color.Black;
            this.botonAceptar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.botonAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.botonAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botonAceptar.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonAceptar.ForeColor = System.Drawing.Color.White;
            this.botonAceptar.Image = global::WelleNor.Properties.Resources.bok;
            this.botonAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.botonAceptar.Location = new System.Drawing.Point(460, 456);
            this.botonAceptar.Name = "botonAceptar";
            this.botonAceptar.Size = new System.Drawing.Size(75, 75);
            this.botonAceptar.TabIndex = 2;
            this.botonAceptar.Text = "Aceptar";
            this.botonAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botonAceptar.UseVisualStyleBackColor = false;
            this.botonAceptar.Click += new System.EventHandler(this.botonAceptar_Click);
            // 
            // botonCancelar
            // 
            this.botonCancelar.BackColor = System.Drawing.Color.Black;
            this.botonCancelar.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.botonCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
            this.botonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.botonCancelar.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.botonCancelar.ForeColor = System.Drawing.Color.White;
            this.botonCancelar.Image = global::WelleNor.Properties.Resources.bcancelar;
            this.botonCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.botonCancelar.Location = new System.Drawing.Point(538, 456);
            this.botonCancelar.Name = "botonCancelar";
            this.botonCancelar.Size = new System.Drawing.Size(75, 75);
            this.botonCancelar.TabIndex = 3;
            this.botonCancelar.Text = "Cancelar";
            this.botonCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.botonCancelar.UseVisualStyleBackColor = false;
            this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSet1);
            this.tabControl1.Controls.Add(this.tabPageSet2);
            this.tabControl1.Controls.Add(this.tabPageSet3);
            this.tabControl1.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(4, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(609, 446);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPageSet1
            // 
            this.tabPageSet1.BackColor = System.Drawing.Color.Black;
            this.tabPageSet1.Controls.Add(this.groupBox1);
            this.tabPageSet1.Location = new System.Drawing.Point(4, 22);
            this.tabPageSet1.Name = "tabPageSet1";
            this.tabPageSet1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSet1.Size = new System.Drawing.Size(601, 420);
            this.tabPageSet1.TabIndex = 0;
            this.tabPageSet1.Text = "Set1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.comboBoxDODER1);
            this.groupBox1.Controls.Add(this.comboBoxMIDER1);
            this.groupBox1.Controls.Add(this.comboBoxUPIZQ1);
            this.groupBox1.Controls.Add(this.comboBoxDOIZQ1);
            this.groupBox1.Controls.Add(this.comboBoxUPDER1);
            this.groupBox1.Controls.Add(this.comboBoxMIIZQ1);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Font = new System.Drawing.Font("Russo One", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(4, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 396);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ejes";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(255, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 84);
            this.label1.TabIndex = 12;
            this.label1.Text = "1";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBoxDODER1
            // 
            this.comboBoxDODER1.FormattingEnabled = true;
            this.comboBoxDODER1.Location = new System.Drawing.Point(450, 300);
            this.comboBoxDODER1.Name = "comboBoxDODER1";
            this.comboBoxDODER1.Size = new System.Drawing.Size(108, 21);
            this.comboBoxDODER1.TabIndex = 8;
            this.comboBoxDODER1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxMIDER1
            // 
            this.comboBoxMIDER1.FormattingEnabled = true;
            this.comboBoxMIDER1.Location = new System.Drawing.Point(450, 181);
            this.comboBoxMIDER1.Name = "comboBoxMIDER1";
            this.comboBoxMIDER1.Size = new System.Drawing.Size(108, 21);
            this.comboBoxMIDER1.TabIndex = 7;
            this.comboBoxMIDER1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxUPIZQ1
            // 
            this.comboBoxUPIZQ1.FormattingEnabled = true;
            this.comboBoxUPIZQ1.Location = new System.Drawing.Point(27, 66);
            this.comboBoxUPIZQ1.MaxDropDownItems = 15;
            this.comboBoxUPIZQ1.Name = "comboBoxUPIZQ1";
            this.comboBoxUPIZQ1.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUPIZQ1.TabIndex = 1;
            this.comboBoxUPIZQ1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxDOIZQ1
            // 
            this.comboBoxDOIZQ1.FormattingEnabled = true;
            this.comboBoxDOIZQ1.Location = new System.Drawing.Point(27, 300);
            this.comboBoxDOIZQ1.Name = "comboBoxDOIZQ1";
            this.comboBoxDOIZQ1.Size = new System.Drawing.Size(110, 21);
            this.comboBoxDOIZQ1.TabIndex = 6;
            this.comboBoxDOIZQ1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxUPDER1
            // 
            this.comboBoxUPDER1.FormattingEnabled = true;
            this.comboBoxUPDER1.Location = new System.Drawing.Point(450, 66);
            this.comboBoxUPDER1.Name = "comboBoxUPDER1";
            this.comboBoxUPDER1.Size = new System.Drawing.Size(108, 21);
            this.comboBoxUPDER1.TabIndex = 4;
            this.comboBoxUPDER1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxMIIZQ1
            // 
            this.comboBoxMIIZQ1.FormattingEnabled = true;
            this.comboBoxMIIZQ1.Location = new System.Drawing.Point(27, 181);
            this.comboBoxMIIZQ1.Name = "comboBoxMIIZQ1";
            this.comboBoxMIIZQ1.Size = new System.Drawing.Size(110, 21);
            this.comboBoxMIIZQ1.TabIndex = 5;
            this.comboBoxMIIZQ1.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::WelleNor.Properties.Resources.fondografico;
            this.pictureBox3.Location = new System.Drawing.Point(6, 18);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(575, 374);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            // 
            // tabPageSet2
            // 
            this.tabPageSet2.BackColor = System.Drawing.Color.Black;
            this.tabPageSet2.Controls.Add(this.groupBox3);
            this.tabPageSet2.Location = new System.Drawing.Point(4, 22);
            this.tabPageSet2.Name = "tabPageSet2";
            this.tabPageSet2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSet2.Size = new System.Drawing.Size(601, 420);
            this.tabPageSet2.TabIndex = 1;
            this.tabPageSet2.Text = "Set2";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.comboBoxDODER2);
            this.groupBox3.Controls.Add(this.comboBoxMIDER2);
            this.groupBox3.Controls.Add(this.comboBoxUPIZQ2);
            this.groupBox3.Controls.Add(this.comboBoxDOIZQ2);
            this.groupBox3.Controls.Add(this.comboBoxUPDER2);
            this.groupBox3.Controls.Add(this.comboBoxMIIZQ2);
            this.groupBox3.Controls.Add(this.pictureBox4);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(4, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(592, 396);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ejes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Black;
            this.label2.Font = new System.Drawing.Font("Russo One", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(258, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 89);
            this.label2.TabIndex = 13;
            this.label2.Text = "2";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBoxDODER2
            // 
            this.comboBoxDODER2.FormattingEnabled = true;
            this.comboBoxDODER2.Location = new System.Drawing.Point(450, 300);
            this.comboBoxDODER2.Name = "comboBoxDODER2";
            this.comboBoxDODER2.Size = new System.Drawing.Size(108, 21);
            this.comboBoxDODER2.TabIndex = 8;
            this.comboBoxDODER2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxMIDER2
            // 
            this.comboBoxMIDER2.FormattingEnabled = true;
            this.comboBoxMIDER2.Location = new System.Drawing.Point(450, 181);
            this.comboBoxMIDER2.Name = "comboBoxMIDER2";
            this.comboBoxMIDER2.Size = new System.Drawing.Size(108, 21);
            this.comboBoxMIDER2.TabIndex = 7;
            this.comboBoxMIDER2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxUPIZQ2
            // 
            this.comboBoxUPIZQ2.FormattingEnabled = true;
            this.comboBoxUPIZQ2.Location = new System.Drawing.Point(27, 66);
            this.comboBoxUPIZQ2.MaxDropDownItems = 15;
            this.comboBoxUPIZQ2.Name = "comboBoxUPIZQ2";
            this.comboBoxUPIZQ2.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUPIZQ2.TabIndex = 1;
            this.comboBoxUPIZQ2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxDOIZQ2
            // 
            this.comboBoxDOIZQ2.FormattingEnabled = true;
            this.comboBoxDOIZQ2.Location = new System.Drawing.Point(27, 300);
            this.comboBoxDOIZQ2.Name = "comboBoxDOIZQ2";
            this.comboBoxDOIZQ2.Size = new System.Drawing.Size(110, 21);
            this.comboBoxDOIZQ2.TabIndex = 6;
            this.comboBoxDOIZQ2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxUPDER2
            // 
            this.comboBoxUPDER2.FormattingEnabled = true;
            this.comboBoxUPDER2.Location = new System.Drawing.Point(450, 66);
            this.comboBoxUPDER2.Name = "comboBoxUPDER2";
            this.comboBoxUPDER2.Size = new System.Drawing.Size(108, 21);
            this.comboBoxUPDER2.TabIndex = 4;
            this.comboBoxUPDER2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxMIIZQ2
            // 
            this.comboBoxMIIZQ2.FormattingEnabled = true;
            this.comboBoxMIIZQ2.Location = new System.Drawing.Point(27, 181);
            this.comboBoxMIIZQ2.Name = "comboBoxMIIZQ2";
            this.comboBoxMIIZQ2.Size = new System.Drawing.Size(110, 21);
            this.comboBoxMIIZQ2.TabIndex = 5;
            this.comboBoxMIIZQ2.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = global::WelleNor.Properties.Resources.fondografico;
            this.pictureBox4.Location = new System.Drawing.Point(6, 18);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(575, 374);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 0;
            this.pictureBox4.TabStop = false;
            // 
            // tabPageSet3
            // 
            this.tabPageSet3.BackColor = System.Drawing.Color.Black;
            this.tabPageSet3.Controls.Add(this.groupBox2);
            this.tabPageSet3.ForeColor = System.Drawing.Color.White;
            this.tabPageSet3.Location = new System.Drawing.Point(4, 22);
            this.tabPageSet3.Name = "tabPageSet3";
            this.tabPageSet3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSet3.Size = new System.Drawing.Size(601, 420);
            this.tabPageSet3.TabIndex = 2;
            this.tabPageSet3.Text = "Set3";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Black;
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.comboBoxDODER3);
            this.groupBox2.Controls.Add(this.comboBoxMIDER3);
            this.groupBox2.Controls.Add(this.comboBoxUPIZQ3);
            this.groupBox2.Controls.Add(this.comboBoxDOIZQ3);
            this.groupBox2.Controls.Add(this.comboBoxUPDER3);
            this.groupBox2.Controls.Add(this.comboBoxMIIZQ3);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(4, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(592, 396);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Ejes";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Black;
            this.label3.Font = new System.Drawing.Font("Russo One", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(259, 34);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 89);
            this.label3.TabIndex = 13;
            this.label3.Text = "3";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // comboBoxDODER3
            // 
            this.comboBoxDODER3.FormattingEnabled = true;
            this.comboBoxDODER3.Location = new System.Drawing.Point(450, 300);
            this.comboBoxDODER3.Name = "comboBoxDODER3";
            this.comboBoxDODER3.Size = new System.Drawing.Size(108, 21);
            this.comboBoxDODER3.TabIndex = 8;
            this.comboBoxDODER3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxMIDER3
            // 
            this.comboBoxMIDER3.FormattingEnabled = true;
            this.comboBoxMIDER3.Location = new System.Drawing.Point(450, 181);
            this.comboBoxMIDER3.Name = "comboBoxMIDER3";
            this.comboBoxMIDER3.Size = new System.Drawing.Size(108, 21);
            this.comboBoxMIDER3.TabIndex = 7;
            this.comboBoxMIDER3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxUPIZQ3
            // 
            this.comboBoxUPIZQ3.FormattingEnabled = true;
            this.comboBoxUPIZQ3.Location = new System.Drawing.Point(27, 66);
            this.comboBoxUPIZQ3.MaxDropDownItems = 15;
            this.comboBoxUPIZQ3.Name = "comboBoxUPIZQ3";
            this.comboBoxUPIZQ3.Size = new System.Drawing.Size(110, 21);
            this.comboBoxUPIZQ3.TabIndex = 1;
            this.comboBoxUPIZQ3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxDOIZQ3
            // 
            this.comboBoxDOIZQ3.FormattingEnabled = true;
            this.comboBoxDOIZQ3.Location = new System.Drawing.Point(27, 300);
            this.comboBoxDOIZQ3.Name = "comboBoxDOIZQ3";
            this.comboBoxDOIZQ3.Size = new System.Drawing.Size(110, 21);
            this.comboBoxDOIZQ3.TabIndex = 6;
            this.comboBoxDOIZQ3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxUPDER3
            // 
            this.comboBoxUPDER3.FormattingEnabled = true;
            this.comboBoxUPDER3.Location = new System.Drawing.Point(450, 66);
            this.comboBoxUPDER3.Name = "comboBoxUPDER3";
            this.comboBoxUPDER3.Size = new System.Drawing.Size(108, 21);
            this.comboBoxUPDER3.TabIndex = 4;
            this.comboBoxUPDER3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // comboBoxMIIZQ3
            // 
            this.comboBoxMIIZQ3.FormattingEnabled = true;
            this.comboBoxMIIZQ3.Location = new System.Drawing.Point(27, 181);
            this.comboBoxMIIZQ3.Name = "comboBoxMIIZQ3";
            this.comboBoxMIIZQ3.Size = new System.Drawing.Size(110, 21);
            this.comboBoxMIIZQ3.TabIndex = 5;
            this.comboBoxMIIZQ3.SelectedIndexChanged += new System.EventHandler(this.comboBoxCAMBIO_SelectedIndexChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::WelleNor.Properties.Resources.fondografico;
            this.pictureBox2.Location = new System.Drawing.Point(6, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(575, 374);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Location = new System.Drawing.Point(450, 271);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(108, 21);
            this.comboBox7.TabIndex = 8;
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Location = new System.Drawing.Point(450, 169);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(108, 21);
            this.comboBox8.TabIndex = 7;
            // 
            // comboBox9
            // 
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.Location = new System.Drawing.Point(27, 79);
            this.comboBox9.MaxDropDownItems = 15;
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(110, 21);
            this.comboBox9.TabIndex = 1;
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Location = new System.Drawing.Point(27, 271);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(110, 21);
            this.comboBox10.TabIndex = 6;
            // 
            // comboBox11
            // 
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.Location = new System.Drawing.Point(450, 79);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(108, 21);
            this.comboBox11.TabIndex = 4;
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(27, 169);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(110, 21);
            this.comboBox12.TabIndex = 5;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::WelleNor.Properties.Resources.Gráficojpg;
            this.pictureBox1.Location = new System.Drawing.Point(6, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(575, 374);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // labelmostrando
            // 
            this.labelmostrando.AutoSize = true;
            this.labelmostrando.BackColor = System.Drawing.Color.Black;
            this.labelmostrando.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelmostrando.ForeColor = System.Drawing.Color.White;
            this.labelmostrando.Location = new System.Drawing.Point(5, 456);
            this.labelmostrando.Name = "labelmostrando";
            this.labelmostrando.Size = new System.Drawing.Size(217, 25);
            this.labelmostrando.TabIndex = 11;
            this.labelmostrando.Text = "Acualmente mostrando: ";
            this.labelmostrando.UseCompatibleTextRendering = true;
            // 
            // ConfigGrafico2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(620, 539);
            this.ControlBox = false;
            this.Controls.Add(this.labelmostrando);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.botonCancelar);
            this.Controls.Add(this.botonAceptar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigGrafico2";
            this.ShowIcon = false;
            this.Text = "Config Gráfico";
            this.Load += new System.EventHandler(this.ConfigGrafico_Load);
            this.Shown += new System.EventHandler(this.ConfigGrafico_Shown);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSet1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPageSet2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabPageSet3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
