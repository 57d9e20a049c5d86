/*
 * Keeps the program's user settings in one INI-format file in the user's Personal folder, read and
 * written through the Nini library. A static constructor loads that file once, or rebuilds it from
 * a template in the application folder, and every accessor then works on that single in-memory
 * config source. Most settings come as a pair of overloads with the same name. The parameterless
 * overload reads, creating the section on demand and returning a fixed fallback for a missing key;
 * the overload taking a value writes it. Nothing reaches disk until Save is called, because
 * automatic saving is switched off after loading.
 */
using System;
using Nini;
using Nini.Config;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;


namespace WelleNor{
    /// <summary>
    /// The class holds no instance state, so a change made through any accessor is seen by every
    /// other caller at once. The only ordering that matters is that setters run before Save if
    /// their values are to be persisted.
    /// </summary>
    public static class ClaseINI{
        /// <summary>
        /// Shared by every accessor and assigned only in the static constructor, which .NET runs
        /// before the first member of the class is used. Sections are keyed by name alone, so
        /// channel and window sections share one namespace with fixed sections such as Constantes,
        /// WindowState, GraficoSettings and FriccionSettings.
        /// </summary>
        static private IConfigSource archivo;

        /// <summary>
        /// The first attempt opens the user's copy. If that throws for any reason, the copy is
        /// rebuilt from wellenor_config.ini in the startup folder and then opened. Any existing user
        /// file is overwritten by that copy.
        /// </summary>
        static ClaseINI(){
            // The user path is built by plain string concatenation of the Personal special folder,
            // a backslash and firelog_config.cnf. The same expression appears three times in this
            // constructor, and all three must stay identical for the rebuild to load the file it
            // just wrote.
            try{ archivo = new IniConfigSource(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\firelog_config.cnf"); }
            catch (Exception){
                // Creating the writer creates or truncates the user file before the template is
                // even opened, so whatever the user file held is gone from this point on.
                StreamWriter sw = new StreamWriter(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\firelog_config.cnf");
                // The template is read from the folder of the running executable. An exception
                // here leaves the static constructor, and .NET then reports it as a
                // TypeInitializationException on this and every later use of the class in the
                // process.
                StreamReader sr = new StreamReader(Application.StartupPath + @"\firelog_config.ini");
                // The template is copied as text with one read and one write. Flushing and closing
                // the writer before the second load puts the whole text on disk first.
                string aux = sr.ReadToEnd();
                sw.Write(aux);
                sw.Flush();
                sw.Close();
                sr.Close();
                // This second load has no try block, so a failure here also escapes the
                // constructor.
                archivo = new IniConfigSource(Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\firelog_config.cnf");
            }
            // With AutoSave off, AddConfig and Set change only the in-memory copy. Changes persist
            // only when Save is called and are lost if the process ends first.
            archivo.AutoSave = false;
        }
//-----------------------------------------------------------------------------

        public static void Save(){ archivo.Save(); }

        /// <summary>
        /// Returns the window state as text. When the WindowState section is missing, it is created
        /// holding FormWindowState.Maximized.ToString(), which is "Maximized", so a first run
        /// reports a maximized window. Turning the string back into a FormWindowState is left to
        /// the caller.
        /// </summary>
        public static string WindowState(){
            // The section is looked up by name and the result handed to Contains. Used throughout
            // the class, this pattern is the test for whether a section already exists; the body
            // runs only when it does not.
            if (!archivo.Configs.Contains(archivo.Configs["WindowState"])){
                archivo.AddConfig("WindowState");
                archivo.Configs["WindowState"].Set("WindowState", FormWindowState.Maximized.ToString());
            }
            return archivo.Configs["WindowState"].GetString("WindowState");
        }
        /// <summary>
        /// Stores the given string as is, with no check against the FormWindowState names, so the
        /// getter returns exactly what was passed here.
        /// </summary>
        public static void WindowState(string valor){
            // A new section is seeded with the same "Maximized" value the getter uses, and the
            // given value then replaces it, so the stored result is valor.
            if (!archivo.Configs.Contains(archivo.Configs["WindowState"])){
                archivo.AddConfig("WindowState");
                archivo.Configs["WindowState"].Set("WindowState", "Maximized");
            }
            archivo.Configs["WindowState"].Set("WindowState", valor);
        }
//-----------------------------------------------------------------------------

        public static void GraficoSet(GraficoSettings datos){
          if (!archivo.Configs.Contains(archivo.Configs["GraficoSettings"])) archivo.AddConfig("GraficoSettings");
          archivo.Configs["GraficoSettings"].Set("canalUPIZQ", datos.canalUPIZQ);
          archivo.Configs["GraficoSettings"].Set("canalUPDER", datos.canalUPDER);
          archivo.Configs["GraficoSettings"].Set("canalMIIZQ", datos.canalMIIZQ);
          archivo.Configs["GraficoSettings"].Set("canalMIDER", datos.canalMIDER);
          archivo.Configs["GraficoSettings"].Set("canalDOIZQ", datos.canalDOIZQ);
          archivo.Configs["GraficoSettings"].Set("canalDODER", datos.canalDODER);
          // SetCorriente is read back with GetInt, so the value written here must parse as an
          // integer.
          archivo.Configs["GraficoSettings"].Set("SetCorriente", datos.SetCorriente);
        }
        /// <summary>
        /// Reads the chart settings. On first use the section is created and filled from a freshly
        /// constructed GraficoSettings, so the returned values are that constructor's values until
        /// a setter stores others.
        /// </summary>
        public static GraficoSettings GraficoSet(){
            if (!archivo.Configs.Contains(archivo.Configs["GraficoSettings"])){
                archivo.AddConfig("GraficoSettings");
                // The setter runs its own existence check, finds the section just added and does
                // not add it again.
                GraficoSet(new GraficoSettings());
            }
            // Only SetCorriente has a fallback, 1, used when the key is missing from an existing
            // section. The six canal keys are read as strings with no fallback.
            return new GraficoSettings(){
                canalUPIZQ = archivo.Configs["GraficoSettings"].GetString("canalUPIZQ"),
                canalUPDER = archivo.Configs["GraficoSettings"].GetString("canalUPDER"),
                canalMIIZQ = archivo.Configs["GraficoSettings"].GetString("canalMIIZQ"),
                canalMIDER = archivo.Configs["GraficoSettings"].GetString("canalMIDER"),
                canalDOIZQ = archivo.Configs["GraficoSettings"].GetString("canalDOIZQ"),
                canalDODER = archivo.Configs["GraficoSettings"].GetString("canalDODER"),
                SetCorriente = archivo.Configs["GraficoSettings"].GetInt("SetCorriente", 1)
            };
        }
//-------------------------------------------------------------------------------
          public static ConfigGraficoSettings ConfigGraficoSet() {
              // Uses the same create-then-fill scheme as the chart getter, over eighteen string
              // keys: the six positions UPIZQ, UPDER, MIIZQ, MIDER, DOIZQ and DODER, each repeated
              // with the suffixes 1, 2 and 3. Key names here and in the setter must match exactly,
              // or a read will miss what was written.
              if (!archivo.Configs.Contains(archivo.Configs["ConfigGraficoSettings"])) {
                  archivo.AddConfig("ConfigGraficoSettings");
                  ConfigGraficoSet(new ConfigGraficoSettings());
              }
              // Each field is read with GetString and no fallback, so the result is whatever the
              // setter last stored for that key.
              return new ConfigGraficoSettings(){
                  canalUPIZQ1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPIZQ1"),
                  canalUPDER1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPDER1"),
                  canalMIIZQ1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIIZQ1"),
                  canalMIDER1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIDER1"),
                  canalDOIZQ1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDOIZQ1"),
                  canalDODER1 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDODER1"),
                  canalUPIZQ2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPIZQ2"),
                  canalUPDER2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPDER2"),
                  canalMIIZQ2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIIZQ2"),
                  canalMIDER2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIDER2"),
                  canalDOIZQ2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDOIZQ2"),
                  canalDODER2 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDODER2"),
                  canalUPIZQ3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPIZQ3"),
                  canalUPDER3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalUPDER3"),
                  canalMIIZQ3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIIZQ3"),
                  canalMIDER3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalMIDER3"),
                  canalDOIZQ3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDOIZQ3"),
                  canalDODER3 = archivo.Configs["ConfigGraficoSettings"].GetString("canalDODER3")
                  };
          }
          /// <summary>
          /// Writes all eighteen keys on every call, in the same order the getter reads them. A key
          /// added to or renamed in one list has to change in the other as well.
          /// </summary>
          public static void ConfigGraficoSet(ConfigGraficoSettings datos) {
              if (!archivo.Configs.Contains(archivo.Configs["ConfigGraficoSettings"])) archivo.AddConfig("ConfigGraficoSettings");
              archivo.Configs["ConfigGraficoSettings"].Set("canalUPIZQ1", datos.canalUPIZQ1);
              archivo.Configs["ConfigGraficoSettings"].Set("canalUPDER1", datos.canalUPDER1);
              archivo.Configs["ConfigGraficoSettings"].Set("canalMIIZQ1", datos.canalMIIZQ1);
              archivo.Configs["ConfigGraficoSettings"].Set("canalMIDER1", datos.canalMIDER1);
              archivo.Configs["ConfigGraficoSettings"].Set("canalDOIZQ1", datos.canalDOIZQ1);
              archivo.Configs["ConfigGraficoSettings"].Set("canalDODER1", datos.canalDODER1);
              archivo.Configs["ConfigGraficoSettings"].Set("canalUPIZQ2", datos.canalUPIZQ2);
              archivo.Configs["ConfigGraficoSettings"].Set("canalUPDER2", datos.canalUPDER2);
              archivo.Configs["ConfigGraficoSettings"].Set("canalMIIZQ2", datos.canalMIIZQ2);
              archivo.Configs["ConfigGraficoSettings"].Set("canalMIDER2", datos.canalMIDER2);
              archivo.Configs["ConfigGraficoSettings"].Set("canalDOIZQ2", datos.canalDOIZQ2);
              archivo.Configs["ConfigGraficoSettings"].Set("canalDODER2", datos.canalDODER2);
              archivo.Configs["ConfigGraficoSettings"].Set("canalUPIZQ3", datos.canalUPIZQ3);
              archivo.Configs["ConfigGraficoSettings"].Set("canalUPDER3", datos.canalUPDER3);
              archivo.Configs["ConfigGraficoSettings"].Set("canalMIIZQ3", datos.canalMIIZQ3);
              archivo.Configs["ConfigGraficoSettings"].Set("canalMIDER3", datos.canalMIDER3);
              archivo.Configs["ConfigGraficoSettings"].Set("canalDOIZQ3", datos.canalDOIZQ3);
              archivo.Configs["ConfigGraficoSettings"].Set("canalDODER3", datos.canalDODER3);
          }        

//------------------------------------------------------------------------------
        public static void Canal(CanalSettings datos){
            // The channel's Nombre is the section name, giving one section per channel. A channel
            // whose name equals another section's name writes its keys into that section. This
            // includes a window name given to Ventana, a math channel given to CanalM, or a fixed
            // section such as Constantes.
            if (!archivo.Configs.Contains(archivo.Configs[datos.Nombre]))   archivo.AddConfig(datos.Nombre);
            // Nombre is also stored as a key, and the getter fills Nombre from this key rather
            // than from the section name it was called with.
            archivo.Configs[datos.Nombre].Set("Nombre", datos.Nombre);
            archivo.Configs[datos.Nombre].Set("Alias", datos.Alias);
            archivo.Configs[datos.Nombre].Set("Imprimible", datos.Imprimible);
            // The four colours, Trazo, Max, Min and Filtro are read back with GetInt, so the
            // values written for them must parse as integers. Key names with spaces, such as
            // "Color PM", must be spelled identically on both sides.
            archivo.Configs[datos.Nombre].Set("Color PM", datos.ColorPM);
            archivo.Configs[datos.Nombre].Set("Color C1", datos.ColorC1);
            archivo.Configs[datos.Nombre].Set("Color C2", datos.ColorC2);
            archivo.Configs[datos.Nombre].Set("Color C3", datos.ColorC3);
            archivo.Configs[datos.Nombre].Set("Trazo", datos.Trazo);
            archivo.Configs[datos.Nombre].Set("Autoescala", datos.Autoescala);
            archivo.Configs[datos.Nombre].Set("Max", datos.Max);
            archivo.Configs[datos.Nombre].Set("Min", datos.Min);
            archivo.Configs[datos.Nombre].Set("Filtro", datos.Filtro);
            archivo.Configs[datos.Nombre].Set("Unidad", datos.Unidad);
            // The key is spelled Presicion, matching the property. The getter reads the same
            // spelling with a fallback of 3, so renaming the key on only one side makes reads fall
            // back to 3.
            archivo.Configs[datos.Nombre].Set("Presicion", datos.Presicion);
            // Several keys differ from their field names: mat is stored as Mat, matkey as MatKey
            // and NoOcultar as "No Ocultar" with a space. The getter uses the same key spellings.
            archivo.Configs[datos.Nombre].Set("Mat", datos.mat);
            archivo.Configs[datos.Nombre].Set("Filtrable", datos.Filtrable);
            archivo.Configs[datos.Nombre].Set("Interno", datos.Interno);
            archivo.Configs[datos.Nombre].Set("MatKey", datos.matkey);
            archivo.Configs[datos.Nombre].Set("No Ocultar", datos.NoOcultar);
        }
        /// <summary>
        /// Reads one channel by name. If its section is missing, the section is first written from
        /// a new CanalSettings built with that name, so the returned object is always read from a
        /// stored section.
        /// </summary>
        public static CanalSettings Canal(string elNombre){
            if (!archivo.Configs.Contains(archivo.Configs[elNombre])){
                // Every case, default included, calls the setter with new CanalSettings built from
                // the same name. Each listed name therefore takes the same step as any other name,
                // and the stored values are whatever that constructor sets for it.
                switch (elNombre){
                        case "lati":
                            Canal(new CanalSettings("lati"));
                            break;
                        case "long":
                            Canal(new CanalSettings("long"));
                            break;
                        case "velo":
                            Canal(new CanalSettings("velo"));
                            break;
                        case "head":
                            Canal(new CanalSettings("head"));
                            break;
                        case "glon":
                            Canal(new CanalSettings("glon"));
                            break;
                        case "glat":
                            Canal(new CanalSettings("glat"));
                            break;
                        case "gcom":
                            Canal(new CanalSettings("gcom"));
                            break;
                        case "radi":
                            Canal(new CanalSettings("radi"));
                            break;
                        case "apos":
                            Canal(new CanalSettings("apos"));
                            break;
                        case "pos":
                            Canal(new CanalSettings("pos"));
                            break;
                        case "pote":
                            Canal(new CanalSettings("pote"));
                            break;
                        case "Volante":
                            Canal(new CanalSettings("Volante"));
                            break;
                        case "PAcel":
                            Canal(new CanalSettings("PAcel"));
                            break;
                        case "PFreno":
                            Canal(new CanalSettings("PFreno"));
                            break;
                        case "Lambda":
                            Canal(new CanalSettings("Lambda"));
                            break;
                        case "Temp1":
                            Canal(new CanalSettings("Temp1"));
                            break;
                        case "Temp2":
                            Canal(new CanalSettings("Temp2"));
                            break;
                        case "Aux1":
                            Canal(new CanalSettings("Aux1"));
                            break;
                        case "Aux2":
                            Canal(new CanalSettings("Aux2"));
                            break;
                        case "VBat":
                            Canal(new CanalSettings("VBat"));
                            break;
                        case "rpm":
                            Canal(new CanalSettings("rpm"));
                            break;
                        case "dist":
                            Canal(new CanalSettings("dist"));
                            break;
                        case "tiem":
                            Canal(new CanalSettings("tiem"));
                            break;
                        case "marc":
                            Canal(new CanalSettings("marc"));
                            break;
                        case "ventaja":
                            Canal(new CanalSettings("ventaja"));
                            break;
                        // Names outside the list still get a section, so any string passed in
                        // leaves a stored channel behind, and it is written to disk on the next
                        // Save.
                        default:
                            Canal(new CanalSettings(elNombre));
                            break;
                    }
            }
            // The object is built with the parameterless constructor and filled key by key.
            // Fallbacks apply only to keys missing from an existing section: Presicion 3, Mat
            // true, Filtrable false, Interno false and No Ocultar true. The remaining keys have no
            // fallback.
            return new CanalSettings(){
                Imprimible = archivo.Configs[elNombre].GetBoolean("Imprimible"),
                Nombre = archivo.Configs[elNombre].GetString("Nombre"),
                Alias = archivo.Configs[elNombre].GetString("Alias"),
                ColorPM = archivo.Configs[elNombre].GetInt("Color PM"),
                ColorC1 = archivo.Configs[elNombre].GetInt("Color C1"),
                ColorC2 = archivo.Configs[elNombre].GetInt("Color C2"),
                ColorC3 = archivo.Configs[elNombre].GetInt("Color C3"),
                Trazo = archivo.Configs[elNombre].GetInt("Trazo"),
                Autoescala = archivo.Configs[elNombre].GetBoolean("Autoescala"),
                Max = archivo.Configs[elNombre].GetInt("Max"),
                Min = archivo.Configs[elNombre].GetInt("Min"),
                Filtro = archivo.Configs[elNombre].GetInt("Filtro"),
                Unidad = archivo.Configs[elNombre].GetString("Unidad"),
                Presicion = archivo.Configs[elNombre].GetInt("Presicion",3),
                mat = archivo.Configs[elNombre].GetBoolean("Mat",true),
                Filtrable = archivo.Configs[elNombre].GetBoolean("Filtrable",false),
                Interno = archivo.Configs[elNombre].GetBoolean("Interno", false),
                matkey = archivo.Configs[elNombre].GetString("MatKey"),
                NoOcultar = archivo.Configs[elNombre].GetBoolean("No Ocultar", true)
                };
        }
//-----------------------------------------------------------------------------
 
        public static Rectangle Ventana(string nombre){
            // The point and size start at zero and are filled field by field from the section
            // below.
            Point p = new Point();
            Size s = new Size();
            // On first use the section stores a 300 by 300 window at the origin, so the first read
            // for a new name yields Rectangle(0, 0, 300, 300).
            if (!archivo.Configs.Contains(archivo.Configs[nombre])){
                archivo.AddConfig(nombre);
                archivo.Configs[nombre].Set("Width", 300);
                archivo.Configs[nombre].Set("Height", 300);
                archivo.Configs[nombre].Set("Top", 0);
                archivo.Configs[nombre].Set("Left", 0);
            }
            // These fallbacks repeat the seeded values, so a section missing only some keys still
            // gets 300 for the size and 0 for the position. Top feeds Y and Left feeds X.
            s.Width = archivo.Configs[nombre].GetInt("Width", 300);
            s.Height = archivo.Configs[nombre].GetInt("Height", 300);
            p.Y = archivo.Configs[nombre].GetInt("Top", 0);
            p.X = archivo.Configs[nombre].GetInt("Left", 0);
            return new Rectangle(p, s);
        }
        /// <summary>
        /// Stores a window rectangle under the given section name, creating the section when
        /// needed. Sharing the namespace means the name should not match a channel or a fixed
        /// section.
        /// </summary>
        public static void Ventana(string nombre, Rectangle datos){
            // AddConfig is tried on every call and any exception it raises is discarded. The
            // finally block runs either way and writes into the named section.
            try{ archivo.AddConfig(nombre); }
            catch (Exception){}//podria checkear por si existe pero tengo dudas de que sea mas rapido...
            finally{
                // Width, Height, Top and Left are the same four keys the reader uses. For example,
                // Ventana("x", new Rectangle(10, 20, 640, 480)) stores Left 10, Top 20, Width 640
                // and Height 480, and Ventana("x") then returns that same rectangle.
                archivo.Configs[nombre].Set("Width", datos.Width);
                archivo.Configs[nombre].Set("Height", datos.Height);
                archivo.Configs[nombre].Set("Top", datos.Top);
                archivo.Configs[nombre].Set("Left", datos.Left);
            }
        }
//-----------------------------------------------------------------------------

        public static bool VerDistancia(){
            // This getter and the VerDMV, VerDVT, VerDVP, VerGraficados and ColorCanal getters
            // share one shape. Each adds an empty Constantes section if missing and returns true
            // for a missing Tick-prefixed key, but does not store that default.
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDistancia", true);
        }
        /// <summary>
        /// Stores the flag under TickDistancia, the key the getter reads.
        /// </summary>
        public static void VerDistancia(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDistancia", valor);
        }
        /// <summary>
        /// Reads TickDMV, which is true when the key is missing.
        /// </summary>
        public static bool VerDMV(){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDMV", true);
        }
        /// <summary>
        /// Stores under TickDMV.
        /// </summary>
        public static void VerDMV(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDMV", valor);
        }
        /// <summary>
        /// Reads TickDVT, which is true when the key is missing.
        /// </summary>
        public static bool VerDVT(){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDVT", true);
        }
        /// <summary>
        /// Stores under TickDVT.
        /// </summary>
        public static void VerDVT(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDVT", valor);
        }
        /// <summary>
        /// Reads TickDVP, which is true when the key is missing.
        /// </summary>
        public static bool VerDVP(){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickDVP", true);
        }
        /// <summary>
        /// Stores under TickDVP.
        /// </summary>
        public static void VerDVP(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickDVP", valor);
        }
        public static bool VerReferencias(){
            // This getter creates the section first if it is missing. If reading throws, Referencias is
            // stored as true and read again, so an absent key resolves to true.
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            try{ return archivo.Configs["Constantes"].GetBoolean("Referencias"); }
            catch (Exception){
                // Like every write in this class, this one is held in memory and reaches the file
                // only on Save.
                archivo.Configs["Constantes"].Set("Referencias", true);
                return archivo.Configs["Constantes"].GetBoolean("Referencias");
            }
        }
        /// <summary>
        /// When Constantes is new, Referencias is seeded with false, unlike the getter's true, but
        /// the next write replaces it, so the stored result is valor either way.
        /// </summary>
        public static void VerReferencias(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])){
                archivo.AddConfig("Constantes");
                archivo.Configs["Constantes"].Set("Referencias",false);
            }
            archivo.Configs["Constantes"].Set("Referencias", valor);
        }
        /// <summary>
        /// Writes VerTodos into Constantes. A new section is first seeded with false, which the
        /// following write replaces with valor.
        /// </summary>
        public static void VerTodos(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])){
                archivo.AddConfig("Constantes");
                archivo.Configs["Constantes"].Set("VerTodos", false);
            }
            archivo.Configs["Constantes"].Set("VerTodos", valor);
        }
        /// <summary>
        /// Reads TickGraficados, which is true when the key is missing.
        /// </summary>
        public static bool VerGraficados(){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickGraficados", true);
        }
        /// <summary>
        /// Stores under TickGraficados.
        /// </summary>
        public static void VerGraficados(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickGraficados", valor);
        }
        /// <summary>
        /// The reader is named ColorCanal and the writer VerColorCanal. Both use TickColorCanal,
        /// and a missing key reads as true.
        /// </summary>
        public static bool ColorCanal(){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("TickColorCanal", true);
        }
        public static void VerColorCanal(bool valor){
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("TickColorCanal", valor);
        }


        /// <summary>
        /// Writes the three friction settings, tipo, puntotamano and vercursor, into
        /// FriccionSettings. Every call rewrites all three.
        /// </summary>
        public static void FriccionSet(FriccionSettings datos){
          if (!archivo.Configs.Contains(archivo.Configs["FriccionSettings"])) archivo.AddConfig("FriccionSettings");
          archivo.Configs["FriccionSettings"].Set("tipo", datos.tipo);
          archivo.Configs["FriccionSettings"].Set("puntotamano", datos.puntotamano);
          archivo.Configs["FriccionSettings"].Set("vercursor", datos.vercursor);
        }
        /// <summary>
        /// On first use the section is filled from a new FriccionSettings, so the values come from
        /// that constructor. These reads have no fallback, so they return whatever is stored.
        /// </summary>
        public static FriccionSettings FriccionSet(){
            if (!archivo.Configs.Contains(archivo.Configs["FriccionSettings"])){
                archivo.AddConfig("FriccionSettings");
                FriccionSet(new FriccionSettings());
            }
            return new FriccionSettings(){
                tipo = archivo.Configs["FriccionSettings"].GetInt("tipo"),
                puntotamano = archivo.Configs["FriccionSettings"].GetInt("puntotamano"),
                vercursor = archivo.Configs["FriccionSettings"].GetBoolean("vercursor")
            };
        }

        /// <summary>
        /// The integer settings in Constantes from here on follow the boolean pattern above. The
        /// getter returns a fixed fallback for a missing key without storing it, and the setter
        /// writes the value as given, with no range check. BarraGLon falls back to 50.
        /// </summary>
        public static int BarraGLon() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("BarraGLon", 50);
        
        }
        /// <summary>
        /// Stores BarraGLon as given.
        /// </summary>
        public static void BarraGLon(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("BarraGLon", valor);
        }
        /// <summary>
        /// DeltaMaxFrenado, DeltaMaxGLAT, DeltaMinFrenado and DeltaMinGLAT each fall back to 50.
        /// With nothing stored, each min therefore equals its max. Nothing here keeps a min below
        /// its max.
        /// </summary>
        public static int DeltaMaxFrenado() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("DeltaMaxFrenado", 50);
        }
        /// <summary>
        /// Stores DeltaMaxFrenado as given.
        /// </summary>
        public static void DeltaMaxFrenado(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("DeltaMaxFrenado", valor);
        }
        /// <summary>
        /// Falls back to 50.
        /// </summary>
        public static int DeltaMaxGLAT() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("DeltaMaxGLAT", 50);
        }
        /// <summary>
        /// Stores DeltaMaxGLAT as given.
        /// </summary>
        public static void DeltaMaxGLAT(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("DeltaMaxGLAT", valor);
        }
        /// <summary>
        /// Falls back to 50, the same as the max.
        /// </summary>
        public static int DeltaMinFrenado() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("DeltaMinFrenado", 50);
        }
        /// <summary>
        /// Stores DeltaMinFrenado as given.
        /// </summary>
        public static void DeltaMinFrenado(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("DeltaMinFrenado", valor);
        }
        /// <summary>
        /// Falls back to 50, the same as the max.
        /// </summary>
        public static int DeltaMinGLAT() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("DeltaMinGLAT", 50);
        }
        /// <summary>
        /// Stores DeltaMinGLAT as given.
        /// </summary>
        public static void DeltaMinGLAT(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("DeltaMinGLAT", valor);
        }
        /// <summary>
        /// BarraRadi falls back to 50.
        /// </summary>
        public static int BarraRadi() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("BarraRadi", 50);
        }
        /// <summary>
        /// Stores BarraRadi as given.
        /// </summary>
        public static void BarraRadi(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("BarraRadi", valor);
        }

        /// <summary>
        /// BarraAncho falls back to 100, unlike the 50 of the other bar settings.
        /// </summary>
        public static int BarraAncho() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("BarraAncho", 100);
        }
        /// <summary>
        /// Stores BarraAncho as given.
        /// </summary>
        public static void BarraAncho(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("BarraAncho", valor);
        }
        /// <summary>
        /// The three scope heights fall back to 100 for UP, 100 for MI and 50 for DO.
        /// </summary>
        public static int scopeUPHeight() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("scopeUPHeight", 100);
        }
        /// <summary>
        /// Stores scopeUPHeight as given.
        /// </summary>
        public static void scopeUPHeight(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("scopeUPHeight", valor);
        }
        /// <summary>
        /// Falls back to 100.
        /// </summary>
        public static int scopeMIHeight() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("scopeMIHeight", 100);
        }
        /// <summary>
        /// Stores scopeMIHeight as given.
        /// </summary>
        public static void scopeMIHeight(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("scopeMIHeight", valor);
        }
        /// <summary>
        /// Falls back to 50, half the other two heights.
        /// </summary>
        public static int scopeDOHeight() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("scopeDOHeight", 50);
        }
        /// <summary>
        /// Stores scopeDOHeight as given.
        /// </summary>
        public static void scopeDOHeight(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("scopeDOHeight", valor);
        }
        /// <summary>
        /// Falls back to 90.
        /// </summary>
        public static int vlogica() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("vlogica", 90);
        }
        /// <summary>
        /// Stores vlogica as given.
        /// </summary>
        public static void vlogica(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("vlogica", valor);
        }
        /// <summary>
        /// Falls back to 15.
        /// </summary>
        public static int vlogicarango() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetInt("vlogicarango", 15);
        }
        /// <summary>
        /// Stores vlogicarango as given.
        /// </summary>
        public static void vlogicarango(int valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("vlogicarango", valor);
        }
        /// <summary>
        /// Unlike the Tick flags, this flag reads as false when the key is missing.
        /// </summary>
        public static bool MostrarAlias() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("MostrarAlias",false);
        }
        /// <summary>
        /// Stores MostrarAlias.
        /// </summary>
        public static void MostrarAlias(bool valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("MostrarAlias", valor);
        }
        /// <summary>
        /// Reads as false when the key is missing.
        /// </summary>
        public static bool CargarParProxima() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetBoolean("CargarParProxima",false);
        }
        /// <summary>
        /// Stores CargarParProxima.
        /// </summary>
        public static void CargarParProxima(bool valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("CargarParProxima", valor);
        }
        /// <summary>
        /// Returns an empty string rather than null when the key is missing.
        /// </summary>
        public static string UltimoPar() {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            return archivo.Configs["Constantes"].GetString("UltimoPar", "");
        }
        /// <summary>
        /// Stores the string as given.
        /// </summary>
        public static void UltimoPar(string valor) {
            if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
            archivo.Configs["Constantes"].Set("UltimoPar", valor);
        }
/******************************************************************************/

public static void CanalM(CanalMatematicoSettings datos){
            // Uses the same section-name scheme as Canal: Nombre is both the section name and a
            // key. A math channel and an ordinary channel with the same name therefore write into
            // one section and mix their keys.
            if (!archivo.Configs.Contains(archivo.Configs[datos.Nombre])) archivo.AddConfig(datos.Nombre);
            archivo.Configs[datos.Nombre].Set("Nombre", datos.Nombre);
            // The keys Ecuacion, Descripcion, Acu and Der differ in case from the fields ecuacion,
            // descripcion, acu and der. The getter uses the same capitalised keys.
            archivo.Configs[datos.Nombre].Set("Ecuacion", datos.ecuacion);
            archivo.Configs[datos.Nombre].Set("Descripcion", datos.descripcion);
            archivo.Configs[datos.Nombre].Set("Acu", datos.acu);
            archivo.Configs[datos.Nombre].Set("Der", datos.der);
        }
        /// <summary>
        /// Reads a math channel by name. A missing section is created and filled from a new
        /// CanalMatematicoSettings built with that name.
        /// </summary>
        public static CanalMatematicoSettings CanalM(string elNombre){
            // The section is added here, and the setter's own check then finds it present and only
            // writes the keys.
            if (!archivo.Configs.Contains(archivo.Configs[elNombre])){
                archivo.AddConfig(elNombre);
                CanalM(new CanalMatematicoSettings(elNombre));
            }
                // The object is built with the name constructor, and Nombre is then replaced by
                // the stored key. Acu and Der fall back to false, while Ecuacion and Descripcion
                // have no fallback.
                return new CanalMatematicoSettings(elNombre){
                     ecuacion = archivo.Configs[elNombre].GetString("Ecuacion"),
                     Nombre = archivo.Configs[elNombre].GetString("Nombre"),
                     descripcion = archivo.Configs[elNombre].GetString("Descripcion"),
                     acu = archivo.Configs[elNombre].GetBoolean("Acu", false),
                     der = archivo.Configs[elNombre].GetBoolean("Der", false)
                };
        }
/******************************************************************************/

public static string PATH_PAR(){
    // Each path accessor below stores one string in Constantes under a key equal to its method
    // name. A missing key reads as an empty string rather than null.
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("PATH_PAR","");
}
/// <summary>
/// Stores the path string as given, without checking that it exists or is well formed.
/// </summary>
public static void PATH_PAR(string valor){
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("PATH_PAR", valor);
}

/// <summary>
/// Key PATH_REP.
/// </summary>
public static string PATH_REP(){
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("PATH_REP","");
}
/// <summary>
/// Stores PATH_REP as given.
/// </summary>
public static void PATH_REP(string valor){
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("PATH_REP", valor);
}

/// <summary>
/// Key PATH_MAT.
/// </summary>
public static string PATH_MAT(){
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("PATH_MAT","");
}
/// <summary>
/// Stores PATH_MAT as given.
/// </summary>
public static void PATH_MAT(string valor){
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("PATH_MAT", valor);
}

/// <summary>
/// Key PATH_PIL.
/// </summary>
public static string PATH_PIL() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("PATH_PIL", "");
}
/// <summary>
/// Stores PATH_PIL as given.
/// </summary>
public static void PATH_PIL(string valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("PATH_PIL", valor);
}
/// <summary>
/// Key PATH_ADQ.
/// </summary>
public static string PATH_ADQ() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("PATH_ADQ", "");
}
/// <summary>
/// Stores PATH_ADQ as given.
/// </summary>
public static void PATH_ADQ(string valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("PATH_ADQ", valor);
}
/// <summary>
/// Key PATH_DAT.
/// </summary>
public static string PATH_DAT() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("PATH_DAT", "");
}
/// <summary>
/// Stores PATH_DAT as given.
/// </summary>
public static void PATH_DAT(string valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("PATH_DAT", valor);
}
/// <summary>
/// Key UltimoPATH_DAT, kept apart from PATH_DAT, so the two values change independently.
/// </summary>
public static string UltimoPATH_DAT() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("UltimoPATH_DAT", "");
}
/// <summary>
/// Stores UltimoPATH_DAT as given.
/// </summary>
public static void UltimoPATH_DAT(string valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("UltimoPATH_DAT", valor);
}
/// <summary>
/// Key UltimoArchivoADQ. A missing key reads as an empty string.
/// </summary>
public static string UltimoArchivoADQ() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetString("UltimoArchivoADQ", "");
}
/// <summary>
/// Stores UltimoArchivoADQ as given.
/// </summary>
public static void UltimoArchivoADQ(string valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("UltimoArchivoADQ", valor);
}
/// <summary>
/// Falls back to 1000 when the key is missing.
/// </summary>
public static int masa() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetInt("masa", 1000);
}
/// <summary>
/// Stores masa as given, with no range check.
/// </summary>
public static void masa(int valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("masa", valor);
}
/// <summary>
/// The method is named ver but the key is version, which falls back to 1 when missing.
/// </summary>
public static int ver() {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    return archivo.Configs["Constantes"].GetInt("version", 1);
}
/// <summary>
/// Writes the version key, the same one the getter reads.
/// </summary>
public static void ver(int valor) {
    if (!archivo.Configs.Contains(archivo.Configs["Constantes"])) archivo.AddConfig("Constantes");
    archivo.Configs["Constantes"].Set("version", valor);
}



    }
}
