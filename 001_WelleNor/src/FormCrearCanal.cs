/*
 * Edits the equation, description and two mutually exclusive flags (accumulate, rate of change) of
 * the math output channel chosen in the drop-down, and stores them through ClaseINI. The
 * constructor fills the channel list with non-math channels and the drop-down with math channels.
 * Load fills the operator, function and constant lists from the single MTParser instance, in index
 * order, which the double-click handlers rely on when they insert a symbol at the saved caret
 * position. Guardar saves, Aceptar saves then raises CanalChanged and closes, and Cancelar raises
 * CanalChanged_NO_Cambio and closes. Export and import move one channel as a tilde-separated
 * "$GPMTC" line in a .mtc file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using MTPARSERCOMLib;
using WelleNor.Properties;

namespace WelleNor
{
    public partial class FormCrearCanal : Form
    {
        /// <summary>
        /// Same signature as EventHandler; used as the type of CanalChanged.
        /// </summary>
        public delegate void CanalChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Raised only by Aceptar, after the settings have been written and ClaseINI.Save has run,
        /// and before the form closes.
        /// </summary>
        public event CanalChangedHandler CanalChanged;
        /// <summary>
        /// Raised by the Cancelar button just before the form closes.
        /// </summary>
        public event EventHandler CanalChanged_NO_Cambio;

        /// <summary>
        /// Invokes CanalChanged only when at least one handler is attached.
        /// </summary>
        protected virtual void NotifyCanalChanged(EventArgs e)
        {
            if (CanalChanged != null)
                CanalChanged(this, e);
        }

        #region Variables;
        /// <summary>
        /// References handed in by the caller through the constructor; this form reads channel
        /// names from DatosCanales.
        /// </summary>
        DatosCursor DatosCursor;

        List<Firefile> ListaFireFile;
        List<Comps> ListaComps;

        /// <summary>
        /// Reassigned for each printable channel in the constructor to test its mat flag.
        /// </summary>
        CanalSettings CS;
        DatosCanales DatosCanales;

        /// <summary>
        /// Names of all printable channels; listBoxCanales shows only the non-math ones among them.
        /// </summary>
        string[] lista;
        /// <summary>
        /// Math channel names, added to comboBoxCanalSalida in the same order, so a combo index
        /// maps straight into this array in every handler that reads SelectedIndex.
        /// </summary>
        string[] listamats;

        string canal;

        /// <summary>
        /// One parser instance shared by Load, which defines constants on it and lists its entries,
        /// and by the double-click handlers, which look entries up by list index.
        /// </summary>
        MTParser m_parser = new MTParserClass();
        /// <summary>
        /// Scratch holders for the entry most recently looked up by a double-click handler.
        /// </summary>
        sMTOperator opInfo;
        sMTFunction funcInfo;
        sMTConstant constInfo;

        /// <summary>
        /// Caret position in the equation box where the next inserted token goes; set on Leave,
        /// advanced after each insertion, clamped in TextChanged.
        /// </summary>
        int cursorecuacion=0;
        #endregion


        /// <summary>
        /// Requires the printable and math channel lists provided by DatosCanales. Setting
        /// comboBoxCanalSalida.SelectedIndex to 0 at the end runs its SelectedIndexChanged handler,
        /// which loads that channel's stored settings into the editors; when that changes the text
        /// or a check state, the change handlers enable Aceptar and Guardar.
        /// </summary>
        public FormCrearCanal( ref List<Firefile> ListaFireFiler,ref DatosCursor DatosCursorr,ref List<Comps> ListaCompsr,ref DatosCanales DatosCanalesr)
        {
            InitializeComponent();

            DatosCursor = DatosCursorr;
            ListaComps = ListaCompsr;
            ListaFireFile = ListaFireFiler;
            DatosCanales = DatosCanalesr;

            CS = new CanalSettings();

            lista = DatosCanales.GListaCanalesImprimiblesSplit.ToArray();

            foreach (string item in lista)
            {
                // Reads the stored settings for this channel name; only channels whose mat flag is
                // false are listed as inputs.
                CS = ClaseINI.Canal(item);

                if (CS.mat == false)
                {
                    this.listBoxCanales.Items.Add(item);
                }
            }
            this.listBoxCanales.SelectedIndex = 1;
            canal = lista[1];


            listamats = DatosCanales.GetListaCanalesMatematicoSplit().ToArray();

            foreach (string item in listamats)
            {
                comboBoxCanalSalida.Items.Add(item);
            }

            // Triggers comboBoxCanalSalida_SelectedIndexChanged for the first math channel.
            comboBoxCanalSalida.SelectedIndex = 0;
        }
        /// <summary>
        /// Builds the controls only; listamats stays null, so the handlers that index it need the
        /// other constructor.
        /// </summary>
        public FormCrearCanal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Defines the unit constants, then lists operators, functions and constants. The constants
        /// must be defined first so that they appear in the list and can be used in equations.
        /// </summary>
        private void FormCrearCanal_Load(object sender, EventArgs e)
        {
            string line = "";

            sMTOperator optInfo;
            optInfo= new sMTOperator();
            sMTFunction fncInfo;
            fncInfo= new sMTFunction();
            sMTConstant constInfo;
            constInfo=new sMTConstant();

            int cantops, ic, cantfuncs, ic2;
            cantops = 0;
            ic = 0;
            cantfuncs = 0;
            ic2 = 0;

            // The localizer supplies help text for operators and functions; getFuncInfo also needs
            // the parser's syntax, taken here.
            MTParserLocalizerClass myLocalizer = new MTParserLocalizerClass();
            sMTSyntax mySyntax;
            mySyntax = m_parser.getSyntax();

            // Added to m_parser before the constants loop below reads getNbDefinedConsts.
            this.m_parser.defineConst("pi", 3.14159265359);//PI
            this.m_parser.defineConst("KMHaMPH", 0.621371192);//KMHaMPH
            this.m_parser.defineConst("MPHaKMH", 1.609344);//MPHaKMH
            this.m_parser.defineConst("KMHaMSEG", 0.277777778);//KMHaMSEG
            this.m_parser.defineConst("MSEGaKMH", 3.6);//MSEGaKMH
            this.m_parser.defineConst("GaMSEGSEG", 9.81);//GaMSEGSEG
            this.m_parser.defineConst("MSEGSEGaG", 0.1019);//MSEGSEGaG


            #region operadores
            // Each row is symbol, help string and Spanish description separated by tabs. Row i is
            // parser operator i, which listBoxOperadores_DoubleClick depends on.
            cantops = m_parser.getNbDefinedOps();
            for (ic = 0; ic <= (cantops - 1); ic++)
            {
                optInfo = m_parser.getOp(ic);
                // When the localizer throws, the entry returned by getOp is kept and the row is
                // still added, so row positions stay aligned with parser indices.
                try
                {
                    optInfo = myLocalizer.getOpInfo(optInfo.ID);
                }
                catch (Exception)
                {
                }

                line = optInfo.symbol + "\t" + optInfo.helpString + "\t" + GetEspaniolopInfo(optInfo.symbol) + "\t";
                listBoxOperadores.Items.Add(line);

            }
            #endregion
            #region funciones
            // Same layout and index alignment as the operators, used by
            // listBoxFunciones_DoubleClick.
            cantfuncs = m_parser.getNbDefinedFuncs();
            for (ic2 = 0; ic2 <= (cantfuncs - 1); ic2++)
            {
                fncInfo = m_parser.getFunc(ic2);
                try
                {
                    fncInfo = myLocalizer.getFuncInfo(fncInfo.ID, ref mySyntax);
                }
                catch (Exception)
                {
                }
                line = fncInfo.symbol + "\t" + fncInfo.helpString + "\t" + GetEspaniolopInfo(fncInfo.symbol) + "\t";
                listBoxFunciones.Items.Add(line);

            }
            #endregion
            #region constantes
            // Row is name, a tab and the value. Concatenating the double uses the current culture,
            // so under a comma-decimal culture MSEGaKMH shows as "3,6", while the double-click
            // inserts it as "3.6".
            int cantconsts = m_parser.getNbDefinedConsts();
            for (int ic3 = 0; ic3 <= (cantconsts - 1); ic3++)
            {
                constInfo = m_parser.getConst(ic3);
                line = constInfo.name + "\t" + constInfo.value;
                listBoxConstantes.Items.Add(line);
            }
            #endregion

        }

        /// <summary>
        /// Looks up a fixed Spanish description by exact symbol; any symbol not in the table gets a
        /// single space.
        /// </summary>
        private string GetEspaniolopInfo(string symbol)
        {
            string esp = " ";
            switch (symbol)
            {
                case "abs":
                    esp = "Valor absoluto";
                    break;
                case "acos":
                    esp = "Arcocoseno";
                    break;
                case "asin":
                    esp = "Arcoseno";
                    break;
                case "atan":
                    esp = "Arcotangente";
                    break;
                case "avg":
                    esp = "Promedio de valores";
                    break;
                case "bin":
                    esp = "Binario a decimal";
                    break;
                case "ceil":
                    esp = "Redondea hacia arriba";
                    break;
                case "cos":
                    esp = "Coseno";
                    break;
                case "cosh":
                    esp = "Coseno Hiperbólico";
                    break;
                case "floor":
                    esp = "Redondea para abajo";
                    break;
                case "hex":
                    esp = "Hexadecimal a decimal";
                    break;
                case "if":
                    esp = "Si la condición es verdadera devuelve val1, sino val2";
                    break;
                case "isFinite":
                    esp = "Devuelve 1 si el número es finito. NaN sino lo es";
                    break;
                case "isNaN":
                    esp = "Devuelve 1 si el número NaN (NOT a NUMBER)";
                    break;
                case "log":
                    esp = "Logaritmo natural";
                    break;
                case "log10":
                    esp = "Logaritmo base -10";
                    break;
                case "max":
                    esp = "Máximo de los valores";
                    break;
                case "min":
                    esp = "Mínimo de los valores";
                    break;
                case "rand":
                    esp = "Número aleatorio";
                    break;
                case "round":
                    esp = "Redondea al entero más cercano";
                    break;
                case "sin":
                    esp = "Seno";
                    break;
                case "sinh":
                    esp = "Seno hiperbólico";
                    break;
                case "sqrt":
                    esp = "Raíz cuadrada";
                    break;
                case "tan":
                    esp = "Tangente";
                    break;
                case "tanh":
                    esp = "Tangente hiperbólica";
                    break;
                case "sum":
                    esp = "Suma los valores";
                    break;
                case "fact":
                    esp = "Factorial de x: x*(x-1)*(x-2)...(x-x+1)";
                    break;
                case "-":
                    esp = "Menos / Resta";
                    break;
                case "!":
                    esp = "Negado";
                    break;
                case "!=":
                    esp = "No es igual a";
                    break;
                case "%":
                    esp = "Modulo. Resto de X dividido Y";
                    break;
                case "&":
                    esp = "AND";
                    break;
                case "*":
                    esp = "Multiplicación";
                    break;
                case "/":
                    esp = "División";
                    break;
                case "^":
                    esp = "X elevado en Y";
                    break;
                case "|":
                    esp = "OR";
                    break;
                case "+":
                    esp = "Positivo / Suma";
                    break;
                case "<":
                    esp = "Menor a";
                    break;
                case ">":
                    esp = "Mayor a";
                    break;
                case "<=":
                    esp = "Menor o igual a";
                    break;
                case ">=":
                    esp = "Mayor o igual a";
                    break;
                case "==":
                    esp = "Igual a";
                    break;
            }
            return esp;

        }


        /// <summary>
        /// Inserts the selected channel name at the saved caret. Assigning Text replaces the whole
        /// content and resets the selection, so the caret is set again after advancing it: text
        /// "a+" with caret 2 and name "RPM" gives "a+RPM" and caret 5.
        /// </summary>
        private void listBoxCanales_DoubleClick(object sender, EventArgs e)
        {
            if (this.listBoxCanales.SelectedIndex != -1)
            {
                textBoxEcuacion.Focus();
                // cursorecuacion is the caret position saved when the editor last lost focus.
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.Text = textBoxEcuacion.Text.Insert(cursorecuacion, this.listBoxCanales.SelectedItem.ToString()); 
                cursorecuacion += this.listBoxCanales.SelectedItem.ToString().Length;
                textBoxEcuacion.Select(cursorecuacion, 0);
            }
        }

        /// <summary>
        /// The list index equals the parser function index because Load added rows in getFunc
        /// order. Only the symbol is inserted, with no parentheses or arguments.
        /// </summary>
        private void listBoxFunciones_DoubleClick(object sender, EventArgs e)
        {
            if (this.listBoxFunciones.SelectedIndex != -1)
            {
                funcInfo = m_parser.getFunc(this.listBoxFunciones.SelectedIndex);
                textBoxEcuacion.Focus();
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.Text = textBoxEcuacion.Text.Insert(cursorecuacion, funcInfo.symbol);  
                cursorecuacion += funcInfo.symbol.Length;
                textBoxEcuacion.Select(cursorecuacion, 0);
            }
        }

        /// <summary>
        /// Same insertion as for functions, using the operator at the list index.
        /// </summary>
        private void listBoxOperadores_DoubleClick(object sender, EventArgs e)
        {
            if (this.listBoxOperadores.SelectedIndex != -1)
            {
                opInfo = m_parser.getOp(this.listBoxOperadores.SelectedIndex);
                textBoxEcuacion.Focus();
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.Text = textBoxEcuacion.Text.Insert(cursorecuacion, opInfo.symbol);  
                cursorecuacion += opInfo.symbol.Length;
                textBoxEcuacion.Select(cursorecuacion, 0);
            }
        }

        /// <summary>
        /// Inserts the constant's numeric value rather than its name, formatted with the invariant
        /// culture; MSEGaKMH inserts "3.6" and moves the caret 3 places.
        /// </summary>
        private void listBoxConstantes_DoubleClick(object sender, EventArgs e)
        {
            if (this.listBoxConstantes.SelectedIndex != -1)
            {
                constInfo = m_parser.getConst(this.listBoxConstantes.SelectedIndex);
                textBoxEcuacion.Focus();
                textBoxEcuacion.Select(cursorecuacion, 0);
                textBoxEcuacion.Text = textBoxEcuacion.Text.Insert(cursorecuacion, constInfo.value.ToString(CultureInfo.InvariantCulture)); 
                cursorecuacion += constInfo.value.ToString(CultureInfo.InvariantCulture).Length;
                textBoxEcuacion.Select(cursorecuacion, 0);
            }
        }


        /// <summary>
        /// Resolves the settings by combo index, then name in listamats, then that channel's
        /// matkey, then ClaseINI.CanalM. It overwrites the four fields, writes them back and
        /// persists with Save. It raises no event and keeps the form open, and disables Guardar
        /// until the next edit re-enables it.
        /// </summary>
        private void buttonguardar_Click(object sender, EventArgs e)
        {
            
            CanalMatematicoSettings cms = ClaseINI.CanalM(ClaseINI.Canal(this.listamats[comboBoxCanalSalida.SelectedIndex]).matkey);

            cms.ecuacion = this.textBoxEcuacion.Text;
            cms.descripcion = this.textBoxdescripcion.Text;
            cms.acu = checkBoxAcumulativo.Checked;
            cms.der = checkBoxTasaDeCambio.Checked;
            ClaseINI.CanalM(cms);
            ClaseINI.Save();

            this.buttonguardar.Enabled = false;

        }

        /// <summary>
        /// Loads a .mtc file into the editors without saving anything; Guardar or Aceptar must be
        /// used to store it. Both flags are first cleared and disabled. Each line tagged "$GPMTC"
        /// supplies fields 2 to 5 (equation, accumulate, rate of change, description), and a later
        /// such line overwrites earlier ones.
        /// </summary>
        private void buttonImportar_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFileDialogFireLog = new OpenFileDialog();

            OpenFileDialogFireLog.InitialDirectory = ClaseINI.PATH_MAT();
            OpenFileDialogFireLog.Filter = "Archivo de Canal Matemático|*.mtc";
            OpenFileDialogFireLog.Title = "Seleccione el archivo de de canal matemático";

            if (OpenFileDialogFireLog.ShowDialog() == DialogResult.OK)
            {

                StreamReader sr = new System.IO.StreamReader(OpenFileDialogFireLog.FileName);
                checkBoxTasaDeCambio.Enabled = true;
                checkBoxTasaDeCambio.Checked = false;
                checkBoxTasaDeCambio.Enabled = false;

                checkBoxAcumulativo.Enabled = true;
                checkBoxAcumulativo.Checked = false;
                checkBoxAcumulativo.Enabled = false;

                while (!sr.EndOfStream)
                {
                    // Fields are separated by '~', in the order buttonExportar_Click writes them.
                    string[] split = sr.ReadLine().Split("~".ToCharArray());

                    if (split[0] == "$GPMTC")
                    {
                        //ccanal ignoro la clave porque va a cambiar de todas maneras

                            string ccanal = split[1];
                            this.textBoxEcuacion.Text = split[2];

                            // Only the exact text "True", which bool.ToString writes on export,
                            // checks a box; any other value leaves it cleared and disabled.
                            if (split[3] == "True")
                            {
                                this.checkBoxAcumulativo.Enabled = true;
                                this.checkBoxAcumulativo.Checked = true;
                            }

                            if (split[4] == "True")
                            {
                                this.checkBoxTasaDeCambio.Enabled = true;
                                this.checkBoxTasaDeCambio.Checked = true;
                            }

                            this.textBoxdescripcion.Text = split[5];

                    }
                }

                sr.Close();
            }
        }

        /// <summary>
        /// Guards against -1, which means no selection. Loads the stored settings of the chosen
        /// math channel into the editors, replacing any unsaved edits.
        /// </summary>
        private void comboBoxCanalSalida_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxCanalSalida.SelectedIndex != -1)
            {

                CanalMatematicoSettings cms = ClaseINI.CanalM(ClaseINI.Canal(this.listamats[comboBoxCanalSalida.SelectedIndex]).matkey);

                this.textBoxEcuacion.Text = cms.ecuacion;
                this.textBoxdescripcion.Text = cms.descripcion;

                this.checkBoxTasaDeCambio.Checked = cms.der;
                this.checkBoxAcumulativo.Checked = cms.acu;

                this.buttonExportar.Enabled = true;
                this.buttonImportar.Enabled = true;
            }

        }

        /// <summary>
        /// Writes one line, for example "$GPMTC~name~equation~False~True~description~elnom". The
        /// booleans become "True" or "False" through ToString, and import reads fields 0 to 5 only.
        /// </summary>
        private void buttonExportar_Click(object sender, EventArgs e)
        {

            SaveFileDialog SaveCanalMat;
            SaveCanalMat = new SaveFileDialog();

            #region canmat
            SaveCanalMat.InitialDirectory = ClaseINI.PATH_MAT();
            SaveCanalMat.Filter = "Archivo de Canal Matemático|*.mtc";
            SaveCanalMat.Title = "Ingrese el nombre del archivo de acnal matemático";
            #endregion
            if (SaveCanalMat.ShowDialog() == DialogResult.OK)
            {
                string linea;

                StreamWriter swCanmat = new System.IO.StreamWriter(@SaveCanalMat.FileName);

                swCanmat.Flush();
                linea = null;
                linea = "$GPMTC~" + listamats[comboBoxCanalSalida.SelectedIndex] + "~" + this.textBoxEcuacion.Text + "~" + this.checkBoxAcumulativo.Checked + "~" + checkBoxTasaDeCambio.Checked + "~" + this.textBoxdescripcion.Text;
                linea = linea + "~" + "elnom";
                swCanmat.WriteLine(linea);
                swCanmat.Flush();
                swCanmat.Close();
            }
        }

        /// <summary>
        /// Same save as Guardar, then notifies CanalChanged listeners and closes the form.
        /// </summary>
        private void buttonAceptar_Click(object sender, EventArgs e)
        {

            CanalMatematicoSettings cms =ClaseINI.CanalM(ClaseINI.Canal(this.listamats[comboBoxCanalSalida.SelectedIndex]).matkey);


            cms.ecuacion = this.textBoxEcuacion.Text;
            cms.descripcion = this.textBoxdescripcion.Text;
            cms.acu = checkBoxAcumulativo.Checked;
            cms.der = checkBoxTasaDeCambio.Checked;
            ClaseINI.CanalM(cms);
            ClaseINI.Save();
            NotifyCanalChanged(new EventArgs());
            this.Close();
        }


        /// <summary>
        /// Writes nothing itself, although anything already stored with Guardar stays saved.
        /// </summary>
        private void botonCancelar_Click(object sender, EventArgs e)
        {
            CanalChanged_NO_Cambio(this, new EventArgs());
            this.Close();
        }

        /// <summary>
        /// Keeps the two flags exclusive: checking rate of change clears and disables accumulate,
        /// and clearing it re-enables accumulate. Clearing accumulate runs its own handler, which
        /// only enables this box, so the following Enabled = false still leaves accumulate
        /// disabled. Every toggle enables Aceptar and Guardar.
        /// </summary>
        private void checkBoxTasaDeCambio_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTasaDeCambio.Checked == true)
            {

                if (this.checkBoxAcumulativo.Checked == true)
                {
                    this.checkBoxAcumulativo.Enabled = false;
                    this.checkBoxAcumulativo.Checked = false;
                }

                this.checkBoxAcumulativo.Enabled = false;
            }
            else
            {
                checkBoxAcumulativo.Enabled = true;
            }
            this.buttonAceptar.Enabled = true;
            this.buttonguardar.Enabled = true;
        }
        /// <summary>
        /// Mirror of the rate-of-change handler with the roles swapped.
        /// </summary>
        private void checkBoxAcumulativo_CheckedChanged(object sender, EventArgs e)
        {
            if (this.checkBoxAcumulativo.Checked == true)
            {
                if (checkBoxTasaDeCambio.Checked == true)
                {
                    checkBoxTasaDeCambio.Enabled = false;
                    checkBoxTasaDeCambio.Checked = false;
                }
                checkBoxTasaDeCambio.Enabled = false;
            }
            else
            {
                checkBoxTasaDeCambio.Enabled = true;
            }


            this.buttonAceptar.Enabled = true;
            this.buttonguardar.Enabled = true;
        }

        /// <summary>
        /// Clicking a list moves focus away from the equation box, so this runs before a
        /// double-click inserts, and the caret position is captured at that point.
        /// </summary>
        private void textBoxEcuacion_Leave(object sender, EventArgs e)
        {
            cursorecuacion = textBoxEcuacion.SelectionStart;
        }

        /// <summary>
        /// Keeps the saved caret within range for String.Insert when the text gets shorter. For
        /// example, a caret at 10 after loading a 4-character equation becomes 4.
        /// </summary>
        private void textBoxEcuacion_TextChanged(object sender, EventArgs e)
        {
            if (cursorecuacion > textBoxEcuacion.Text.Length) cursorecuacion = textBoxEcuacion.Text.Length;
            this.buttonAceptar.Enabled = true;
            this.buttonguardar.Enabled = true;
        }

        /// <summary>
        /// Any description edit enables Aceptar and Guardar.
        /// </summary>
        private void textBoxdescripcion_TextChanged(object sender, EventArgs e)
        {
            this.buttonAceptar.Enabled = true;
            this.buttonguardar.Enabled = true;
        }
    }
}
