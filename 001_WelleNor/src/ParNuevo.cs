/*
 * Lets the user mark a lap, a start, an end and up to 12 partial points on the first loaded GPS
 * recording, then saves them through ArchivoPAR as a .par file. The constructor copies the
 * recording's rows into parallel lists in listaDatos and into channels of two plots. scopecir
 * shows the trajectory as longitude against latitude. scoperef shows speed and position against
 * accumulated distance. The menu handlers turn the last clicked point on scoperef into a distance.
 * The Agrega_Marca methods then draw a line perpendicular to the track with DoNormal and register
 * it with ArchivoPAR.CargarPar. Lap, start and end marks trim listaDatos in place, so every later
 * mark and the saved circuit use the trimmed, rebased data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Mitov.PlotLab;
using WelleNor;

namespace WelleNor
{
    public partial class ParNuevo : UserControl
    {
        /// <summary>
        /// Lowest smoothed glon rate found while loading; it is only written, in
        /// ParNuevo_ForceLoad.
        /// </summary>
        double minimodglon;
        /// <summary>
        /// Half-length of every mark line drawn by DoNormal, in the same units as the long/lati
        /// values. It comes from the width scroll bar and only affects marks made after it changes.
        /// </summary>
        double Ancho;
        List<Firefile> ListaFireFile;
        Parfile ArchivoPAR;
        /// <summary>
        /// Indexes of channels inside scopecir or scoperef, taken as Count - 1 right after each
        /// Add. OffsetCursor is never assigned in this class, so it stays 0.
        /// </summary>
        private int OffsetCanalTrayectoria, OffsetCanalzoom, OffsetTemp, OffsetCursor, OffsetLati, OffsetLong, OffsetDist, OffsetVelo ;
        /// <summary>
        /// Pixel position of the last mouse-up on scoperef. The menu handlers convert it back to
        /// axis values later, so a mark is placed where the user last clicked, not where the menu
        /// was opened.
        /// </summary>
        int xrefclick, yrefclick;
        List<string> Tipos = new List<string>();
        /// <summary>
        /// Eight parallel sample lists; entry i of every list belongs to the same recorded row. Any
        /// removal must be applied to all eight with the same range, or the lists fall out of step.
        /// </summary>
        List<List<double>> listaDatos = new List<List<double>>();
        /// <summary>
        /// Positions of each quantity inside listaDatos, set once in ParNuevo_ForceLoad (distance 0
        /// through radius 7).
        /// </summary>
        int CDist, CLati, CLong, CVelo, CGlon, CGlat, CDGlon, CRadi;

        // Evento que avise que hay un nuevo par nuevo creado
        public delegate void ParNuevoChangedHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised by bAceptar_Click after the partials are saved or were already saved, just before
        /// the control disposes itself.
        /// </summary>
        public event ParNuevoChangedHandler ParNuevoCreado;
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void NotifyParNuevoCreado(EventArgs e)
        {
            if (ParNuevoCreado != null)
            {
                // Invocar el evento
                ParNuevoCreado(this, e);
            }
        }

        /// <summary>
        /// Only builds the controls and tooltips; no recording or partial file is loaded, so
        /// ListaFireFile and ArchivoPAR stay null.
        /// </summary>
        public ParNuevo()
        {
            InitializeComponent();
            Inicilizar_ToopTips();
        }
        /// <summary>
        /// The grid is bound to ArchivoPAR.parciales, so rows added by CargarPar or removed by
        /// BorraFila show up in dgvpar. PonerEstilo must run before loading because it adds the
        /// bound columns.
        /// </summary>
        public ParNuevo(ref List<Firefile> ListaFireFiler, ref Parfile ArchivoPARr)
        {
            InitializeComponent();
            ListaFireFile = ListaFireFiler;
            ArchivoPAR = ArchivoPARr;
            dgvpar.AutoGenerateColumns = false;
            dgvpar.DataSource = ArchivoPAR.parciales;
            PonerEstilo();
            ParNuevo_ForceLoad();
            // Restores the saved mark width; bAceptar_Click writes the current value back to
            // ClaseINI.
            hScrollBarAncho.Value = ClaseINI.BarraAncho();
            labelAncho.Text = hScrollBarAncho.Value.ToString();
            // Same conversion as hScrollBarAncho_Scroll: a bar value of 60 gives 60 * 0.001 / 100
            // = 0.0006.
            Ancho = (((double)hScrollBarAncho.Value * 0.001) / 100);

            Inicilizar_ToopTips();
        }
        /// <summary>
        /// A new ToolTip is created on each call; both constructors call it once.
        /// </summary>
        void Inicilizar_ToopTips()
        {
            ToolTip toolTip = new ToolTip();
            // Set up the delays for the ToolTip.
            toolTip.AutoPopDelay = 5000;
            toolTip.InitialDelay = 1000;
            toolTip.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            toolTip.ShowAlways = true;

            // Set up the ToolTip text for the Button and Checkbox.
            toolTip.SetToolTip(this.groupBox1, "Ancho de la marca. Máximo 60mts"); toolTip.SetToolTip(bMarcaVuelta, "Marcar Vuelta desde el cursor\r\nMarque una vuelta COMPLETA y SIN ENTRADA A BOXES O PARADAS");
            toolTip.SetToolTip(bBorrarTodos, "Borra TODA marcas parciales");
            toolTip.SetToolTip(bCancelar, "Salir sin guardar cambios");
            toolTip.SetToolTip(bGuardarPAR, "Gurdar nuevo archivo de parciales .PAR");
            toolTip.SetToolTip(bAceptar, "Aceptar y salir");
        }

        /// <summary>
        /// Adds the two visible bound columns by hand, because AutoGenerateColumns is off in the
        /// loading constructor.
        /// </summary>
        private void PonerEstilo()
        {

            this.dgvpar.Columns.Add("Nro", "Nro");
            this.dgvpar.Columns["Nro"].DataPropertyName = "Nro";

            this.dgvpar.Columns.Add("Nombre", "Nombre");
            this.dgvpar.Columns["Nombre"].DataPropertyName = "Nombre";


            // Any column whose header is one of the internal fields is hidden. Every column is
            // made unsortable, so the grid order stays the order that OrdenarParciales leaves in
            // the table.
            foreach (DataGridViewColumn dc in dgvpar.Columns)
            {


                if (dc.HeaderText.ToString() == "lon1")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }
                if (dc.HeaderText.ToString() == "lon2")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }
                if (dc.HeaderText.ToString() == "lat1")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }
                if (dc.HeaderText.ToString() == "lat2")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }
                if (dc.HeaderText.ToString() == "Canal")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }
                if (dc.HeaderText.ToString() == "dist1")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }
                if (dc.HeaderText.ToString() == "Cursor")
                {
                    dgvpar.Columns[dc.Index].Visible = false;
                }

                dc.SortMode = DataGridViewColumnSortMode.NotSortable;

                if (dc.HeaderText.ToString() == "Nro")
                { dgvpar.Columns[dc.Index].ReadOnly = true; }
            }
            // Indexing by name needs the Nro and Nombre columns added at the start of this method.
            dgvpar.Columns["Nro"].Width = 30;
            dgvpar.Columns["Nombre"].Width = 80;
        }
        /// <summary>
        /// Builds the plot channels in a fixed order and records their indexes. It then fills the
        /// channels and listaDatos from the first table of ListaFireFile[0] and derives the
        /// smoothed series. It must run before any mark handler, because those handlers index
        /// listaDatos and the saved channel offsets.
        /// </summary>
        private void ParNuevo_ForceLoad()
        {
            // CANAL RECTÁNGULO ENVOLVENTE
            scopecir.Channels.Add();
            // Count - 1 is the channel just added; later code reaches it through the Offset field
            // saved below.
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 1;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.LightGray;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].ChannelMode = Mitov.PlotLab.ScopeChannelMode.XYPoints;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Shape = Mitov.PlotLab.ScopePointsShape.Rectangle;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Size = 10;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Width = 10;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.UseChannelColor = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Pen.Color = Color.LightGray;
            // Gray square markers; starts with the whole trajectory, and Cambiar_Zoom later
            // replaces it with the slice between two selected cursors.
            OffsetCanalzoom = scopecir.Channels.Count - 1;

            // CANAL TRAYECTORIA
            scopecir.Channels.Add();
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 2;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.White;
            // Full trajectory line, redrawn after a lap, start or end mark trims the data.
            OffsetCanalTrayectoria = scopecir.Channels.Count - 1;


            // CANAL TEMPORAL
            scopecir.Channels.Add();
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 5;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.Red;
            // Red preview of a candidate mark line, cleared when a mark is cancelled or committed.
            OffsetTemp = scopecir.Channels.Count - 1;


            // CANALES VELOCIDAD EN REFERENCIA
            scoperef.Channels.Add();
            scoperef.Channels[scoperef.Channels.Count - 1].Width = 2;
            scoperef.Channels[scoperef.Channels.Count - 1].Visible = true;
            scoperef.Channels[scoperef.Channels.Count - 1].Points.Visible = false;
            scoperef.Channels[scoperef.Channels.Count - 1].Color = Color.White;
            // All four scoperef channels use accumulated distance as X. The distance channel's Y
            // is that distance divided by 1000, so reading it at a plot X gives a value in the
            // same scale as listaDatos[CDist].
            OffsetVelo = scoperef.Channels.Count - 1;

            // CANALES LATITUD EN REFERENCIA
            scoperef.Channels.Add();
            scoperef.Channels[scoperef.Channels.Count - 1].Width = 1;
            scoperef.Channels[scoperef.Channels.Count - 1].Visible = true;
            scoperef.Channels[scoperef.Channels.Count - 1].Points.Visible = false;
            scoperef.Channels[scoperef.Channels.Count - 1].Color = Color.Black;
            OffsetLati = scoperef.Channels.Count - 1;

            // CANALES LONGITUD EN REFERENCIA
            scoperef.Channels.Add();
            scoperef.Channels[scoperef.Channels.Count - 1].Width = 1;
            scoperef.Channels[scoperef.Channels.Count - 1].Visible = true;
            scoperef.Channels[scoperef.Channels.Count - 1].Points.Visible = false;
            scoperef.Channels[scoperef.Channels.Count - 1].Color = Color.Black;
            OffsetLong = scoperef.Channels.Count - 1;

            // CANALES DISTANCIA EN REFERENCIA
            scoperef.Channels.Add();
            scoperef.Channels[scoperef.Channels.Count - 1].Width = 1;
            scoperef.Channels[scoperef.Channels.Count - 1].Visible = true;
            scoperef.Channels[scoperef.Channels.Count - 1].Points.Visible = false;
            scoperef.Channels[scoperef.Channels.Count - 1].Color = Color.Black;
            OffsetDist = scoperef.Channels.Count - 1;


            // CURSOR LINK
            scoperef.CursorLinks.Add();
            // One cursor link whose begin and end cursors are set when a grid row is selected; it
            // draws the band between two marks.
            Mitov.SignalLab.DisplayBrush brush = new Mitov.SignalLab.DisplayBrush();
            brush.Color = Color.LightGray;
            brush.Style = Vcl.BrushStyle.Solid;
            Vcl.FontStyles fint = new Vcl.FontStyles(0);
            fint.Bold = true;
            Vcl.VclFont font = new Vcl.VclFont(Color.White, "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 15, fint);

            scoperef.CursorLinks[0].Selection.Brush = brush;
            scoperef.CursorLinks[0].MeasurementLine.Color = Color.Green;
            scoperef.CursorLinks[0].MeasurementLine.Visible = false;
            scoperef.CursorLinks[0].MeasurementLine.Mode = Vcl.PenMode.Copy;
            scoperef.CursorLinks[0].MeasurementLine.MeasurementLabel.Visible = false;
            scoperef.CursorLinks[0].MeasurementLine.MeasurementLabel.Font.Color = Color.White;
            scoperef.CursorLinks[0].MeasurementLine.MeasurementLabel.Font = font;
            scoperef.CursorLinks[0].MeasurementLine.MeasurementLabel.Text = "---";
            scoperef.CursorLinks[0].Selection.Visible = true;
            scoperef.CursorLinks[0].MeasurementLine.Y = -100;

            // Each Add is followed by the index the new list gets, so the C fields match list
            // positions 0 to 7.
            listaDatos.Add(new List<double>());
            CDist = 0;
            listaDatos.Add(new List<double>());
            CLati = 1;
            listaDatos.Add(new List<double>());
            CLong = 2;
            listaDatos.Add(new List<double>());
            CVelo = 3;
            listaDatos.Add(new List<double>());
            CGlon = 4;
            listaDatos.Add(new List<double>());
            CGlat = 5;
            listaDatos.Add(new List<double>());
            CDGlon = 6;
            listaDatos.Add(new List<double>());
            CRadi = 7;
            double distAcum = 0;
            // Rellenando la lista de listas de campos con los datos
            foreach (System.Data.DataRow dr in ListaFireFile[0].Datos.Tables[0].Rows)
            {

                scopecir.Channels[OffsetCanalTrayectoria].Data.AddXYPoint( (Convert.ToDouble(dr["long"])) , (Convert.ToDouble(dr["lati"])) );
                scopecir.Channels[OffsetCanalzoom].Data.AddXYPoint((Convert.ToDouble(dr["long"])), (Convert.ToDouble(dr["lati"])));
                scoperef.Channels[OffsetVelo].Data.AddXYPoint(distAcum, (Convert.ToDouble(dr["velo"])));
                scoperef.Channels[OffsetLati].Data.AddXYPoint(distAcum, (Convert.ToDouble(dr["lati"])));
                scoperef.Channels[OffsetLong].Data.AddXYPoint(distAcum, (Convert.ToDouble(dr["long"])));
                // The stored distance is scaled down by 1000, and every plot X built later from
                // listaDatos multiplies it back by 1000.
                scoperef.Channels[OffsetDist].Data.AddXYPoint(distAcum, distAcum / 1000);
                listaDatos[CVelo].Add(Convert.ToDouble(dr["velo"]));
                listaDatos[CLati].Add(Convert.ToDouble(dr["lati"]));
                listaDatos[CLong].Add(Convert.ToDouble(dr["long"]));
                listaDatos[CGlon].Add(Convert.ToDouble(dr["glon"]));
                listaDatos[CGlat].Add(Convert.ToDouble(dr["glat"]));
                listaDatos[CRadi].Add(Convert.ToDouble(dr["radi"]));
                // Placeholder, overwritten by the difference pass below. Sample 0 keeps 0 because
                // that pass starts at 1.
                listaDatos[CDGlon].Add(0.0);
                listaDatos[CDist].Add(distAcum / 1000);
                // The row's own dist is added after storing, so sample 0 is at 0 and each sample
                // sits at the sum of the previous rows. For dist values 5, 5, 5 the stored
                // distances are 0, 0.005 and 0.010.
                distAcum += Convert.ToDouble(dr["dist"]);
            }

            // CALCULAR MEDIA MÓVIL CENTRADA //////////////////
            for (int i = 1; i < listaDatos[CDist].Count; i++)
            { listaDatos[CDGlon][i] = (listaDatos[CGlon][i] - listaDatos[CGlon][i - 1]) / 0.1;
            }
            // The loop above turned CDGlon into the change in glon per sample divided by 0.1; for
            // glon 1.0 then 1.3 that gives 3.0. The loop below averages glon, glat, radi and that
            // rate over the five samples i-2 to i+2 (divided by wofset + 1 = 5). It works in
            // place, so the two earlier samples are already averaged values. The first and last
            // four samples are left unchanged.
            int wofset = 4;
            for (int i = wofset; i < listaDatos[CDist].Count - wofset; i++)
            {
                listaDatos[CGlon][i] = (listaDatos[CGlon][i - 2] + listaDatos[CGlon][i - 1] + listaDatos[CGlon][i] + listaDatos[CGlon][i + 1] + listaDatos[CGlon][i + 2]) / ((float)wofset + 1);
                listaDatos[CGlat][i] = (listaDatos[CGlat][i - 2] + listaDatos[CGlat][i - 1] + listaDatos[CGlat][i] + listaDatos[CGlat][i + 1] + listaDatos[CGlat][i + 2]) / ((float)wofset + 1);
                listaDatos[CRadi][i] = (listaDatos[CRadi][i - 2] + listaDatos[CRadi][i - 1] + listaDatos[CRadi][i] + listaDatos[CRadi][i + 1] + listaDatos[CRadi][i + 2]) / ((float)wofset + 1);
                listaDatos[CDGlon][i] = (listaDatos[CDGlon][i - 2] + listaDatos[CDGlon][i - 1] + listaDatos[CDGlon][i] + listaDatos[CDGlon][i + 1] + listaDatos[CDGlon][i + 2]) / ((float)wofset + 1);
            }



            // The search skips 50 samples at each end. With 100 samples or fewer the loop does not
            // run and the value stays 9999999.0.
            minimodglon = 9999999.0;
            for (int i = 50; i < listaDatos[CDist].Count - 50; i++)
            {
                if (listaDatos[CDGlon][i] < minimodglon)
                { minimodglon = listaDatos[CDGlon][i]; }
            }
        }


        /// <summary>
        /// Records the click for the menu handlers and moves the cursors to it.
        /// </summary>
        private void scoperef_MouseUp(object sender, MouseEventArgs e)
        {
            CursorPos(e);
        }
        /// <summary>
        /// Converts the pixel to axis values, moves the scoperef cursor to that distance, and shows
        /// the matching position on the trajectory plot. Any exception, such as an empty result
        /// from GetYPointsAtValue, is shown in a message box.
        /// </summary>
        private void CursorPos(MouseEventArgs e)
        {
            xrefclick = e.X;
            yrefclick = e.Y;
            try
            {
                double x, y;
                scoperef.GetAxisValueAt(e.X, e.Y, out x, out y);
                // A click that resolves to X exactly 0 is ignored, as in every menu handler of
                // this class.
                if (x != 0)
                {
                    scoperef.Cursors[OffsetCursor].Position.X = x;
                    scoperef.Refresh();

                    // Uses fixed channel indexes 2 and 1 instead of the saved offsets; SetCursor
                    // treats the first value as longitude and the second as latitude.
                    SetCursor(scoperef.Channels[2].GetYPointsAtValue(x)[0], scoperef.Channels[1].GetYPointsAtValue(x)[0]);
                    scopecir.Refresh();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Places the trajectory-plot cursor at a longitude/latitude point; the caller refreshes
        /// the plot.
        /// </summary>
        public void SetCursor(double longx, double latiy)
        {
            scopecir.Cursors[OffsetCursor].Position.X = longx;
            scopecir.Cursors[OffsetCursor].Position.Y = latiy;
        }

        /// <summary>
        /// Clears every partial table in ArchivoPAR and marks it unloaded before disposing, so
        /// nothing marked here is kept.
        /// </summary>
        private void bCancelar_Click(object sender, EventArgs e)
        {

            ArchivoPAR.Tablasparciales.Clear();
            ArchivoPAR.Loaded = false;
            this.Dispose();
        }

        /// <summary>
        /// Turns the last click on scoperef into a distance and asks Agrega_Marca to find a full
        /// lap starting there.
        /// </summary>
        private void tSMItemVuelta_Click(object sender, EventArgs e)
        {

            double resultdist = 0;
            try
            {
                double x, y;
                //Click en la referencia temporal

                scoperef.GetAxisValueAt(xrefclick, yrefclick, out x, out y);
                // calcular posición de trayectoria
                if (x != 0)
                {
                    double lati1click = scoperef.Channels[OffsetLati].GetYPointsAtValue(x)[0];
                    double long1click = scoperef.Channels[OffsetLong].GetYPointsAtValue(x)[0];
                    // Reading the distance channel at plot X returns the listaDatos[CDist] scale,
                    // for example X = 1500 gives about 1.5.
                    resultdist = scoperef.Channels[OffsetDist].GetYPointsAtValue(x)[0];

                    Agrega_Marca(resultdist);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // AGREGA MARCA EN EL CANAL EN EL PUNTO DEL SEGMENTO (Distm)
        private void Agrega_Marca(double Dist)
        {
            // Draws a line across the track at Dist, then searches forward for the next place the
            // track crosses it. Once confirmed, it keeps only the samples between the two
            // crossings, so the data becomes one lap.
            int I1 = 0;
            int I2 = 0;
            int c = 0;
            // Linear scan for the first sample whose distance is not below Dist: for distances 0,
            // 0.005, 0.010 and Dist 0.007, c becomes 2. A Dist beyond the last sample, or a hit on
            // the last sample, runs past the list. The resulting ArgumentOutOfRangeException
            // reaches the caller's catch.
            while (Dist > listaDatos[CDist][c])
            { c++; }
            I1 = c;
            I2 = I1 + 1;
            // CALCULA NORMAL
            double XXInicio1 = listaDatos[CLong][I1];
            double YYInicio1 = listaDatos[CLati][I1];
            double XXFinal1 = listaDatos[CLong][I1 + 1];
            double YYFinal1 = listaDatos[CLati][I1 + 1];
            double nperX3, nperX32, nperY3, nperY32, nperm, nperb;
            // The mark line is perpendicular to segment I1 to I1+1 and passes through sample I1+1.
            DoNormal(XXInicio1, YYInicio1, XXFinal1, YYFinal1,
                out nperX3, out nperY3, out nperY32, out nperX32, out nperm, out nperb);

            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX3, nperY3);
            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX32, nperY32);


            // Cancel removes the preview and leaves listaDatos untouched; OK continues to the
            // search.
            if (MessageBox.Show("Confirmar", "Marca de Vuelta", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
            }
            else
            {
                scopecir.Channels[OffsetTemp].Data.Clear();
                return;
            }
            // Start index of the lap, kept before I1 is reused as the loop counter.
            int antX = I1;
            int nuevoX = 0;
            double pcruce = 0;
            bool fueok = false;
            // Segments I1 and I1+1 touch the mark line at sample I1+1 and would match at once, so
            // the search starts ten samples later.
            I1 += 10;
            for (; I1 < listaDatos[CDist].Count - 1; I1++)
            {
                XXInicio1 = listaDatos[CLong][I1];
                YYInicio1 = listaDatos[CLati][I1];
                XXFinal1 = listaDatos[CLong][I1 + 1];
                YYFinal1 = listaDatos[CLati][I1 + 1];
                // The first track segment after the start that crosses the mark line ends the lap.
                // Later crossings are not considered because of the break.
                if (DoCruce(XXInicio1, XXFinal1, YYInicio1, YYFinal1,
                           nperX3, nperX32, nperY3, nperY32, out pcruce))
                {
                    // Two cursors are added as a pair; after the trim below they are moved to the
                    // lap start and end.
                    scoperef.Cursors.Add();
                    scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.White;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;
                    scoperef.Cursors.Add();
                    scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.White;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;


                    //INICIA NUEVO CANAL CON LAS MARCAS
                    scopecir.Channels.Add();
                    // The committed lap line gets its own channel; its index is passed to
                    // CargarPar, so it can be cleared later.
                    scopecir.Channels[scopecir.Channels.Count - 1].Width = 5;
                    scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
                    scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
                    scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.White;
                    scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX3, nperY3);
                    scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX32, nperY32);


                    scopecir.Channels[OffsetTemp].Data.Clear();
                    nuevoX = I1;
                    // The tail is removed first so nuevoX still refers to the untrimmed indexes.
                    // With 1000 samples, antX 100 and nuevoX 700, this leaves 700 samples, and the
                    // head removal then leaves the 600 old samples 100 to 699.
                    listaDatos[CDist].RemoveRange(nuevoX, listaDatos[CDist].Count - nuevoX);
                    listaDatos[CLati].RemoveRange(nuevoX, listaDatos[CLati].Count - nuevoX);
                    listaDatos[CLong].RemoveRange(nuevoX, listaDatos[CLong].Count - nuevoX);
                    listaDatos[CVelo].RemoveRange(nuevoX, listaDatos[CVelo].Count - nuevoX);
                    listaDatos[CGlon].RemoveRange(nuevoX, listaDatos[CGlon].Count - nuevoX);
                    listaDatos[CGlat].RemoveRange(nuevoX, listaDatos[CGlat].Count - nuevoX);
                    listaDatos[CDGlon].RemoveRange(nuevoX, listaDatos[CDGlon].Count - nuevoX);
                    listaDatos[CRadi].RemoveRange(nuevoX, listaDatos[CRadi].Count - nuevoX);

                    listaDatos[CDist].RemoveRange(0, antX);
                    listaDatos[CLati].RemoveRange(0, antX);
                    listaDatos[CLong].RemoveRange(0, antX);
                    listaDatos[CVelo].RemoveRange(0, antX);
                    listaDatos[CGlon].RemoveRange(0, antX);
                    listaDatos[CGlat].RemoveRange(0, antX);
                    listaDatos[CDGlon].RemoveRange(0, antX);
                    listaDatos[CRadi].RemoveRange(0, antX);
                    // Rebases distances so the lap starts at 0: 0.500, 0.505 become 0, 0.005.
                    // Later marks and the saved circuit use these lap-relative distances.
                    double nd = listaDatos[CDist][0];
                    for (int i = 0; i <= listaDatos[CDist].Count - 1; i++)
                    {
                        listaDatos[CDist][i] = listaDatos[CDist][i] - nd;
                    }


                    // All distance-based channels are rebuilt from the trimmed lists, with X back
                    // in the unscaled distance. The zoom channel is left as it was.
                    scopecir.Channels[OffsetCanalTrayectoria].Data.Clear();
                    scoperef.Channels[OffsetDist].Data.Clear();
                    scoperef.Channels[OffsetVelo].Data.Clear();
                    scoperef.Channels[OffsetLati].Data.Clear();
                    scoperef.Channels[OffsetLong].Data.Clear();
                    for (int j = 0; j <= listaDatos[CDist].Count - 1; j++)
                    {
                        scopecir.Channels[OffsetCanalTrayectoria].Data.AddXYPoint(listaDatos[CLong][j], listaDatos[CLati][j]);
                        scoperef.Channels[OffsetDist].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CDist][j]);
                        scoperef.Channels[OffsetLong].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CLong][j]);
                        scoperef.Channels[OffsetLati].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CLati][j]);
                        scoperef.Channels[OffsetVelo].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CVelo][j]);
                    }
                    scopecir.Channels[OffsetCanalTrayectoria].Width = 4;
                    // Second-to-last cursor goes to the lap start (0), the last to the lap end.
                    scoperef.Cursors[scoperef.Cursors.Count - 2].Position.X = listaDatos[CDist][0] * 1000;
                    scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = listaDatos[CDist][listaDatos[CDist].Count - 1] * 1000;



                    // After a lap only partial marks remain available from the menu.
                    tSMItemVuelta.Enabled = false;
                    tSMItemParcial.Enabled = true;
                    tSMItemInicio.Enabled = false;
                    // Stores the line end points, the lap length (scaled back up) and the indexes
                    // of the channel and end cursor just added. Deletion and selection later look
                    // up the plot objects by these indexes.
                    ArchivoPAR.CargarPar(nperX3, nperX32, nperY3, nperY32, "VUELTA", "TIPO",
                        (listaDatos[CDist][listaDatos[CDist].Count - 1] * 1000),
                        scopecir.Channels.Count - 1, scoperef.Cursors.Count - 1);


                    bGuardarPAR.Enabled = true;
                    bBorrarTodos.Enabled = true;
                    bAceptar.Enabled = true;
                    bMarcaVuelta.Enabled = false;
                    fueok = true;
                    break;
                }
            }
            // No crossing found: only the preview is removed; listaDatos and the plots stay as
            // they were.
            if (!fueok)
            {
                scopecir.Channels[OffsetTemp].Data.Clear();
                MessageBox.Show("No se encontraron vueltas COMPLETAS a partir del cursor", "ATENCIÓN!");

            }
        }
        /// <summary>
        /// Keeps the partial rows ordered by their dist1 column; called after every add or delete.
        /// </summary>
        private void OrdenarParciales()
        {

            ArchivoPAR.SortDataTable("dist1");
        }

        /// <summary>
        /// Rebuilds a table in the order given by sort. Rows are copied into a clone, the table is
        /// cleared, and the rows are copied back with Nro renumbered from 1. An empty table stays
        /// empty.
        /// </summary>
        private static void SortDataTable(DataTable dt, string sort)
        {
            DataTable sortedDT = dt.Clone();
            int numRows = dt.Rows.Count;


            // DataTable.Select with a null filter returns every row, ordered by the sort
            // expression.
            DataRow[] orderedRows = dt.Select(null, sort);

            for (int i = 0; i < numRows; i++)
            {
                object[] orderedArray = new object[dt.Columns.Count];

                for (int columns = 0; columns < dt.Columns.Count; columns++)
                {
                    orderedArray[columns] = orderedRows[i][columns];
                }
                DataRow importRow = sortedDT.NewRow();
                importRow.ItemArray = orderedArray;

                sortedDT.Rows.Add(importRow);
            }
            // Clearing is safe here because every value was already copied into sortedDT.
            dt.Rows.Clear(); //Remove all the records
            for (int numOfRow = 0; numOfRow < sortedDT.Rows.Count; numOfRow++)
            {
                object[] orderedArray = new object[dt.Columns.Count];
                for (int columns = 0; columns < dt.Columns.Count; columns++)
                {
                    orderedArray[columns] = sortedDT.Rows[numOfRow][columns];
                }
                DataRow importRow = dt.NewRow();
                importRow.ItemArray = orderedArray;
                // Nro is rewritten from the sorted position, so numbering has no gaps after
                // deletions.
                importRow["Nro"] = numOfRow + 1;
                dt.Rows.Add(importRow);
            }
        }


        // AGREGA MARCA PARCIAL EN EL CANAL EN EL PUNTO DEL SEGMENTO (Distm)
        // Y
        // CREA UN CURSOR (puntero) QUE TOMARÁ EL VALOR DEL CANAL TEMPORAL EN 
        // ESE INSTANTO PARA IR A BUSCAR EL VALOR LATI-LONG DE TRAYECTORIA
        private void Agrega_Marca_Parcial(double Dist, bool confirma, string tipo)
        {

            // Draws a partial line across the track at Dist. Unlike the lap, start and end marks,
            // it does not trim listaDatos. With confirma false it commits at once as a red cursor
            // and channel registered under the name PARCIAL.
            int I1 = 0;
            int I2 = 0;
            int c = 0;
            // Same first-sample-at-or-beyond-Dist scan as Agrega_Marca; a Dist past the data
            // throws to the caller.
            while (Dist > listaDatos[CDist][c])
            { c++; }
            I1 = c;
            I2 = I1 + 1;

            // CALCULA NORMAL
            double XXInicio1 = listaDatos[CLong][I1];
            double YYInicio1 = listaDatos[CLati][I1];
            double XXFinal1 = listaDatos[CLong][I1 + 1];
            double YYFinal1 = listaDatos[CLati][I1 + 1];
            // Equal latitudes would make DoNormal divide by zero in its slope. Such a segment is
            // replaced by a wider one between samples I1+7 and I1-6 (for c = 100, samples 107 and
            // 94). This needs at least 6 samples before and 7 after c.
            if (Math.Abs(YYFinal1 - YYInicio1) < 0.0000000001)
            {
                I1 += 7;
                I2 -= 7;
                XXInicio1 = listaDatos[CLong][I1];
                YYInicio1 = listaDatos[CLati][I1];
                XXFinal1 = listaDatos[CLong][I2];
                YYFinal1 = listaDatos[CLati][I2];
            }
            double nperX3, nperX32, nperY3, nperY32, nperm, nperb;
            DoNormal(XXInicio1, YYInicio1, XXFinal1, YYFinal1,
                out nperX3, out nperY3, out nperY32, out nperX32, out nperm, out nperb);

            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX3, nperY3);
            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX32, nperY32);
            // The only caller passes false, which skips the dialog and commits directly.
            if (confirma)
            {
                if (MessageBox.Show("Confirmar", "Marca de parcial", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                }
                else
                {
                    scopecir.Channels[OffsetTemp].Data.Clear();
                    return;
                }
            }
            else
            {
                scoperef.Cursors.Add();
                scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
                scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.Red;
                scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
                // Dist is in the listaDatos scale, so times 1000 gives the plot X of the click.
                scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;

                scopecir.Channels.Add();
                scopecir.Channels[scopecir.Channels.Count - 1].Width = 5;
                scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
                scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
                scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.Red;
                scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX3, nperY3);
                scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX32, nperY32);
                scopecir.Channels[OffsetTemp].Data.Clear();
                // The stored distance is the mark's plot X; OrdenarParciales sorts the rows by it
                // right after.
                ArchivoPAR.CargarPar(nperX3, nperX32, nperY3, nperY32, "PARCIAL", tipo,
                    (Dist * 1000),
                    scopecir.Channels.Count - 1, scoperef.Cursors.Count - 1);

                this.OrdenarParciales();
            }



        }
        /// <summary>
        /// Returns true when segment p (px1,py1)-(px2,py2) and segment r (rx1,ry1)-(rx2,ry2) meet.
        /// prop is the fraction of p's length from its start to the meeting point, and 0 when they
        /// do not meet.
        /// </summary>
        private bool DoCruce(double px1, double px2,
                            double py1, double py2,
                            double rx1, double rx2,
                            double ry1, double ry2, out double prop)
        {
            // Slope and intercept of the r line; denominv is the slope of the p line.
            double denom = (ry2 - ry1) / (rx2 - rx1);
            double b = ry1 - denom * rx1;
            double denominv;
            denominv = (py2 - py1) / (px2 - px1);
            // Intersection of the two infinite lines. Example: r from (0,2) to (2,0) has slope -1
            // and b = 2; p from (0,0) to (4,4) has slope 1; rxc = (0 - 0 - 2) / (-1 - 1) = 1 and
            // ryc = 1. Equal slopes give a zero denominator; the infinite or NaN result then fails
            // the range tests below, so parallel lines return false.
            double rxc = (py1 - denominv * px1 - b) / (denom - denominv);
            double ryc = denom * rxc + b;
            // The meeting point must lie inside r's bounding box on both axes, checked for either
            // direction of the segment.
            if ((
                 (rx1 <= rxc && rxc <= rx2)
                 || (rx1 >= rxc && rxc >= rx2))
                && ((ry1 <= ryc && ryc <= ry2)
                 || (ry1 >= ryc && ryc >= ry2))
                )
            {
                // It must also lie inside p's bounding box, so the point is on both segments and
                // not on their extensions.
                if (((px1 <= rxc && rxc <= px2)
                    || (px1 >= rxc && rxc >= px2))
                    && ((py1 <= ryc && ryc <= py2)
                    || (py1 >= ryc && ryc >= py2))
                    )
                {
                    // In the example above prop is sqrt(2) / sqrt(32) = 0.25.
                    prop = Math.Sqrt((px1 - rxc) * (px1 - rxc) + (py1 - ryc) * (py1 - ryc))
                    / Math.Sqrt((px1 - px2) * (px1 - px2) + (py1 - py2) * (py1 - py2));
                    return (true);
                }
            }
            prop = 0.0;
            return false;
        }
        /// <summary>
        /// Builds a line through (Pn1x,Pn1y) perpendicular to the segment from (Pnx,Pny). It walks
        /// along that line in both directions until each end is at least Ancho away. The outputs
        /// come in the order first x, first y, second y, second x; callers pass their variables in
        /// that same order.
        /// </summary>
        private void DoNormal(double Pnx, double Pny,
                            double Pn1x, double Pn1y,
                            out double nperPnx, out double nperPny,
                            out double nperPn1y, out double nperPn1x, out double nperm, out double nperb)
        {
            // Negative reciprocal of the segment slope, which makes the line perpendicular. Equal
            // latitudes make this division by zero; only Agrega_Marca_Parcial steers around that
            // case.
            double m = (Pnx - Pn1x) / (Pn1y - Pny);
            double b = Pn1y - m * Pn1x;
            double xfinal = Pn1x;
            double yfinal = Pn1y;
            // Step in x. Each end can overshoot Ancho by up to one step along the line, which is
            // larger when the slope is steep.
            double invancho = 0.000005;

            double ladon2 = Ancho;
            double ladot = 0.0;
            // With slope 0 and Ancho 0.0006 this takes about 120 steps to reach x = Pn1x + 0.0006.
            // Being a do-while, it always takes at least one step, even when Ancho is 0.
            do
            {
                xfinal += invancho;
                yfinal = m * xfinal + b;
                ladot = Math.Sqrt((xfinal - Pn1x) * (xfinal - Pn1x) + (yfinal - Pn1y) * (yfinal - Pn1y));
            }
            while (ladot < ladon2);
            // First end point, on the side of increasing x.
            nperm = m; nperb = b; nperPnx = xfinal; nperPny = yfinal;
            ladot = 0.0;
            xfinal = Pn1x;
            // Same walk toward decreasing x for the second end point.
            do
            {
                xfinal -= invancho;
                yfinal = m * xfinal + b;
                ladot = Math.Sqrt((xfinal - Pn1x) * (xfinal - Pn1x) + (yfinal - Pn1y) * (yfinal - Pn1y));
            }
            while (ladot < ladon2);
            nperPn1x = xfinal; nperPn1y = yfinal;
        }




        /// <summary>
        /// Adds a partial at the last clicked point, up to 12 rows in the Parciales table. Rows
        /// from the lap, start and end marks count toward that limit.
        /// </summary>
        private void tSMItemParcial_Click(object sender, EventArgs e)
        {
            if ((ArchivoPAR.Tablasparciales.Tables["Parciales"].Rows.Count) >= 12)
            {
                MessageBox.Show("Puede marcar hasta 12 parciales!");
                return;

            }

            double resultdist = 0;

            try
            {
                double x, y;
                //Click en la referencia temporal

                scoperef.GetAxisValueAt(xrefclick, yrefclick, out x, out y);
                // calcular posición de trayectoria
                if (x != 0)
                {
                    double lati1click = scoperef.Channels[OffsetLati].GetYPointsAtValue(x)[0];
                    double long1click = scoperef.Channels[OffsetLong].GetYPointsAtValue(x)[0];
                    resultdist = scoperef.Channels[OffsetDist].GetYPointsAtValue(x)[0];

                    Agrega_Marca_Parcial(resultdist, false, "TIPO");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }



        /// <summary>
        /// Rebuilds the circuit lists in ArchivoPAR from the current, possibly trimmed, listaDatos
        /// and writes the file through GuardarPAR. Both pathname and filename receive the full path
        /// here.
        /// </summary>
        private void bGuardarPAR_Click(object sender, EventArgs e)
        {
            SaveFileDialog openFileDialog1 = new SaveFileDialog();
            openFileDialog1.InitialDirectory = ClaseINI.PATH_PAR();
            openFileDialog1.Filter = "Archivo Parciales|*.par";
            openFileDialog1.Title = "Ingrese el nombre del archivo de parciales";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The writer is handed to ArchivoPAR.GuardarPAR, which does the actual writing.
                StreamWriter sw = new StreamWriter(openFileDialog1.FileName);
                ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Clear();
                ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Clear();
                ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Clear();
                // Distances are scaled back up by 1000. The loop stops before the last sample, so
                // one fewer point than listaDatos holds is saved.
                for (int i = 0; i < listaDatos[CDist].Count - 1; i++)
                {

                    ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Add(listaDatos[CDist][i] * 1000);
                    ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Add(listaDatos[CLong][i]);
                    ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Add(listaDatos[CLati][i]);
                }
                ArchivoPAR.GuardarPAR(sw);
                ArchivoPAR.pathname = openFileDialog1.FileName;
                ArchivoPAR.filename = openFileDialog1.FileName;
                ArchivoPAR.Loaded = true;
            }

            // Runs whether or not the dialog was accepted.
            ClaseINI.Save();
        }
        /// <summary>
        /// Deletes the partial in the current grid row. Its cursor is moved to X = 0 and its
        /// channel emptied rather than removed, so the Cursor and Canal indexes held by other rows
        /// still point to the right objects.
        /// </summary>
        private void eliminarToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Convert.ToInt16 on the stored index, which must be within Int16 range.
            scoperef.Cursors[Convert.ToInt16(ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Cursor"])].Position.X = 0;
            this.scopecir.Channels[Convert.ToInt16(ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Canal"])].Data.Clear();
            ArchivoPAR.BorraFila(dgvpar.CurrentRow.Index);
            OrdenarParciales();
            contextMenuStrip2.Visible = false;



        }
        /// <summary>
        /// Left click selects a mark: it links this row's cursor with the previous row's cursor and
        /// zooms the trajectory to the span between them. Right click opens the edit menu. Both
        /// actions need at least two partials and a row that is not the lap itself.
        /// </summary>
        private void dgvpar_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Bloquear marcas anteriores

            int nCanal = Convert.ToInt16(ArchivoPAR.parciales.Rows[e.RowIndex]["Canal"]);
            int Cursor = 0;

            int Cursor2 = 0;

            if (e.Button == MouseButtons.Left)
            {
                Cursor = Convert.ToInt16(ArchivoPAR.parciales.Rows[e.RowIndex]["Cursor"]);
                // The first row has no previous mark, so cursor 1 is used as the other end of the
                // span.
                if (e.RowIndex == 0)
                    Cursor2 = 1;
                else
                    Cursor2 = Convert.ToInt16(ArchivoPAR.parciales.Rows[(e.RowIndex - 1)]["Cursor"]);
                scoperef.CursorLinks[0].BeginCursorIndex = Cursor;
                scoperef.CursorLinks[0].EndCursorIndex = Cursor2;
                // Cursor X values are plot distances, the unit Cambiar_Zoom expects.
                Cambiar_Zoom(scoperef.Cursors[Cursor2].Position.X,
                    scoperef.Cursors[Cursor].Position.X);


                if (ArchivoPAR.GetCantidadParciales() >= 2 && (ArchivoPAR.parciales.Rows[e.RowIndex]["Nombre"].ToString() != "VUELTA"))
                { bBorrarParcial.Enabled = true; }
                

                
            }
            else
            {
                // The same rule as for the delete button keeps the lap row from being offered for
                // deletion.
                if (ArchivoPAR.GetCantidadParciales() >= 2 && (ArchivoPAR.parciales.Rows[e.RowIndex]["Nombre"].ToString() != "VUELTA"))

                { contextMenuStrip2.Show(System.Windows.Forms.Control.MousePosition);
                    contextMenuStrip2.Visible = true;
                    TextBoxEditar.Text = (ArchivoPAR.parciales.Rows[e.RowIndex]["Nro"]).ToString();
                }

            }

        }

        /// <summary>
        /// Fills the zoom channel with the trajectory between two plot distances. k1 is the last
        /// sample at or before ZoomXmin, and k2 the first at or beyond ZoomXmax (or the sample
        /// count). For distances 0, 10, 20, 30, 40 with a span of 15 to 30, k1 is 1 and k2 is 3, so
        /// samples 1 and 2 are drawn.
        /// </summary>
        public void Cambiar_Zoom(double ZoomXmin, double ZoomXmax)
        {

            int k1, k2;
            k1 = 0;
            k2 = listaDatos[CDist].Count;
            scopecir.Channels[OffsetCanalzoom].Data.Clear();
            // The scan stops before the last sample, so k2 falls back to the full count when no
            // earlier sample reaches ZoomXmax.
            for (int i = 0; i < k2 - 1; i++)
            {
                if (listaDatos[CDist][i] * 1000 <= ZoomXmin)
                { k1 = i; }
                if (listaDatos[CDist][i] * 1000 >= ZoomXmax)
                { k2 = i; break; }
            }
            // If ZoomXmin is past ZoomXmax, k1 can reach k2 and nothing is drawn.
            for (int i = k1; i < k2; i++)
            {
                scopecir.Channels[OffsetCanalzoom].Data.AddXYPoint(listaDatos[CLong][i], listaDatos[CLati][i]);
            }



        }

        /// <summary>
        /// Deletes rows from the top until one row is left, clearing each one's plot objects the
        /// same way as a single delete. row stays 0 because each removal shifts the next row into
        /// position 0.
        /// </summary>
        private void Borrar_Marcas_Parciales()
        {
            int row = 0;
            // With exactly one row there is nothing to delete; with zero rows the loop does not
            // run and only the sort happens.
            if ((ArchivoPAR.parciales.Rows.Count) != 1)
            {
                while ((ArchivoPAR.parciales.Rows.Count) > 1)
                {
                    scoperef.Cursors[Convert.ToInt16(ArchivoPAR.parciales.Rows[row]["Cursor"])].Position.X = 0;
                    this.scopecir.Channels[Convert.ToInt16(ArchivoPAR.parciales.Rows[row]["Canal"])].Data.Clear();
                    ArchivoPAR.BorraFila(row);
                }
                OrdenarParciales();
            }
        }
        /// <summary>
        /// Deletes the row just before the last one in the current order, if there is more than one
        /// row.
        /// </summary>
        private void Borrar_Marcas_Parciales_Ultimo()
        {

            if ((ArchivoPAR.parciales.Rows.Count) != 1)
            {
                int row = (ArchivoPAR.parciales.Rows.Count) - 2;
                scoperef.Cursors[Convert.ToInt16(ArchivoPAR.parciales.Rows[row]["Cursor"])].Position.X = 0;
                this.scopecir.Channels[Convert.ToInt16(ArchivoPAR.parciales.Rows[row]["Canal"])].Data.Clear();
                ArchivoPAR.BorraFila(row);
                OrdenarParciales();

            }

        }

        private void bBorrarTodos_Click(object sender, EventArgs e)
        {
            Borrar_Marcas_Parciales();
        }
        /// <summary>
        /// Only shows instructions; marks are created from the menu items.
        /// </summary>
        private void bMarcaVuelta_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Presione botón derecho del mouse sobre el gráfico de velocidad");
        }

        /// <summary>
        /// When the partials were not yet saved, asks for a file name and saves, then persists the
        /// width setting, raises ParNuevoCreado and disposes. Cancelling the dialog leaves the
        /// control open with nothing changed.
        /// </summary>
        private void bAceptar_Click(object sender, EventArgs e)
        {
            ArchivoPAR.SetTipoRally();
            // Already-saved data skips the dialog and goes straight to persisting the width and
            // closing.
            if (!ArchivoPAR.Saved)
            {
                SaveFileDialog openFileDialog1 = new SaveFileDialog();
                openFileDialog1.InitialDirectory = ClaseINI.PATH_PAR();
                openFileDialog1.Filter = "Archivo Parciales|*.par";
                openFileDialog1.Title = "Ingrese el nombre del archivo de parciales";

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = new StreamWriter(openFileDialog1.FileName);
                    ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Clear();
                    ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Clear();
                    ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Clear();
                    for (int i = 0; i < listaDatos[CDist].Count - 1; i++)
                    {
                        ArchivoPAR.listaCircuito[ArchivoPAR.CDist].Add(listaDatos[CDist][i] * 1000);
                        ArchivoPAR.listaCircuito[ArchivoPAR.CLong].Add(listaDatos[CLong][i]);
                        ArchivoPAR.listaCircuito[ArchivoPAR.CLati].Add(listaDatos[CLati][i]);
                    }
                    ArchivoPAR.GuardarPAR(sw);
                    ArchivoPAR.pathname = openFileDialog1.FileName;
                    // Only the name after the last backslash is kept in filename: for
                    // dir\name.par, filename is name.par while pathname holds the full path.
                    string[] fnames = openFileDialog1.FileName.Split(new Char[] { '\\' });
                    string finnames = fnames[fnames.Length - 1];
                    ArchivoPAR.filename = finnames;
                    ArchivoPAR.Loaded = true;
                    ClaseINI.BarraAncho(hScrollBarAncho.Value);
                    ClaseINI.Save();
                    // Raised before Dispose so handlers can still read this control and
                    // ArchivoPAR.
                    NotifyParNuevoCreado(new EventArgs());
                    this.Dispose();

                }
            }
            else
            {
                ClaseINI.BarraAncho(hScrollBarAncho.Value);
                ClaseINI.Save();
                NotifyParNuevoCreado(new EventArgs());
                this.Dispose();
            }


        }

        /// <summary>
        /// Uses the same conversion as the constructor. Lines already drawn keep the width they
        /// were made with.
        /// </summary>
        private void hScrollBarAncho_Scroll(object sender, ScrollEventArgs e)
        {
            Ancho = (((double)e.NewValue * 0.001) / 100);
            labelAncho.Text = e.NewValue.ToString();
        }

        private void ParNuevo_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void ParNuevo_MouseUp(object sender, MouseEventArgs e)
        {
        }
        private void ParNuevo_MouseMove(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Same removal as the context-menu delete, then disables the button until another row is
        /// selected.
        /// </summary>
        private void bBorrarParcial_Click(object sender, EventArgs e)
        {
            //Quitar la marca
            scoperef.Cursors[Convert.ToInt16(ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Cursor"])].Position.X = 0;
            this.scopecir.Channels[Convert.ToInt16(ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Canal"])].Data.Clear();

            ArchivoPAR.BorraFila(dgvpar.CurrentRow.Index);
            OrdenarParciales();
            bBorrarParcial.Enabled = false;


        }

        private void dgvpar_KeyPress(object sender, KeyPressEventArgs e)
        {


        }

        /// <summary>
        /// Keyboard or programmatic row changes give the same link, zoom and delete-button update
        /// as a left click on a row header. This reads dgvpar.CurrentRow, so the handler depends on
        /// a current row existing.
        /// </summary>
        private void dgvpar_CurrentCellChanged(object sender, EventArgs e)
        {
            //Bloquear marcas anteriores
            int nCanal = Convert.ToInt16(ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Canal"]);
            int Cursor = 0;

            int Cursor2 = 0;

            Cursor = Convert.ToInt16(ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Cursor"]);
            if (dgvpar.CurrentRow.Index == 0)
                Cursor2 = 1;
            else
                Cursor2 = Convert.ToInt16(ArchivoPAR.parciales.Rows[(dgvpar.CurrentRow.Index - 1)]["Cursor"]);
            scoperef.CursorLinks[0].BeginCursorIndex = Cursor;
            scoperef.CursorLinks[0].EndCursorIndex = Cursor2;
            Cambiar_Zoom(scoperef.Cursors[Cursor2].Position.X,
                scoperef.Cursors[Cursor].Position.X);


            if (ArchivoPAR.GetCantidadParciales() >= 2 && (ArchivoPAR.parciales.Rows[dgvpar.CurrentRow.Index]["Nombre"].ToString() != "VUELTA"))
            { bBorrarParcial.Enabled = true; }
        }

        /// <summary>
        /// Turns the last click on scoperef into a distance and hands it to Agrega_Marca_Inicio.
        /// </summary>
        private void inicioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double resultdist = 0;
            try
            {
                double x, y;
                //Click en la referencia temporal

                scoperef.GetAxisValueAt(xrefclick, yrefclick, out x, out y);
                // calcular posición de trayectoria
                if (x != 0)
                {
                    double lati1click = scoperef.Channels[OffsetLati].GetYPointsAtValue(x)[0];
                    double long1click = scoperef.Channels[OffsetLong].GetYPointsAtValue(x)[0];
                    resultdist = scoperef.Channels[OffsetDist].GetYPointsAtValue(x)[0];

                    Agrega_Marca_Inicio(resultdist);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


        }
        // AGREGA LA MARCA DE INICIO EN EL CANAL EN EL PUNTO DEL SEGMENTO (Distm)
        private void Agrega_Marca_Inicio(double Dist)
        {
            // Marks a start line at Dist and drops every sample before it, so the run begins at
            // the mark with distance 0. Only the end mark stays enabled afterward.
            int I1 = 0;
            int I2 = 0;
            int c = 0;
            while (Dist > listaDatos[CDist][c])
            { c++; }
            I1 = c;
            I2 = I1 + 1;
            // CALCULA NORMAL
            double XXInicio1 = listaDatos[CLong][I1];
            double YYInicio1 = listaDatos[CLati][I1];
            double XXFinal1 = listaDatos[CLong][I1 + 1];
            double YYFinal1 = listaDatos[CLati][I1 + 1];
            double nperX3, nperX32, nperY3, nperY32, nperm, nperb;
            DoNormal(XXInicio1, YYInicio1, XXFinal1, YYFinal1,
                out nperX3, out nperY3, out nperY32, out nperX32, out nperm, out nperb);

            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX3, nperY3);
            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX32, nperY32);


            if (MessageBox.Show("Confirmar", "Marca de Inicio", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
            }
            else
            {
                scopecir.Channels[OffsetTemp].Data.Clear();
                return;
            }
            // Samples before I1 are removed below, so sample I1 becomes the new first sample.
            int antX = I1;


            // Black cursor pair for the start; both are placed at the click for now and moved to
            // the new start and end after the trim.
            scoperef.Cursors.Add();
            scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.Black;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;
            scoperef.Cursors.Add();
            scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.Black;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;


            //INICIA NUEVO CANAL CON LAS MARCAS
            scopecir.Channels.Add();
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 5;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.Black;
            scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX3, nperY3);
            scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX32, nperY32);


            scopecir.Channels[OffsetTemp].Data.Clear();

            // Only the head is trimmed; the end of the recording stays until a FIN mark is added.
            listaDatos[CDist].RemoveRange(0, antX);
            listaDatos[CLati].RemoveRange(0, antX);
            listaDatos[CLong].RemoveRange(0, antX);
            listaDatos[CVelo].RemoveRange(0, antX);
            listaDatos[CGlon].RemoveRange(0, antX);
            listaDatos[CGlat].RemoveRange(0, antX);
            listaDatos[CDGlon].RemoveRange(0, antX);
            listaDatos[CRadi].RemoveRange(0, antX);
            // Rebases so the new first sample is at distance 0, the same as after a lap mark.
            double nd = listaDatos[CDist][0];
            for (int i = 0; i <= listaDatos[CDist].Count - 1; i++)
            {
                listaDatos[CDist][i] = listaDatos[CDist][i] - nd;
            }


            scopecir.Channels[OffsetCanalTrayectoria].Data.Clear();
            scoperef.Channels[OffsetDist].Data.Clear();
            scoperef.Channels[OffsetVelo].Data.Clear();
            scoperef.Channels[OffsetLati].Data.Clear();
            scoperef.Channels[OffsetLong].Data.Clear();
            for (int j = 0; j <= listaDatos[CDist].Count - 1; j++)
            {
                scopecir.Channels[OffsetCanalTrayectoria].Data.AddXYPoint(listaDatos[CLong][j], listaDatos[CLati][j]);
                scoperef.Channels[OffsetDist].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CDist][j]);
                scoperef.Channels[OffsetLong].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CLong][j]);
                scoperef.Channels[OffsetLati].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CLati][j]);
                scoperef.Channels[OffsetVelo].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CVelo][j]);
            }
            // The pair moves to the new start (0) and end, and the row stores the start cursor.
            scoperef.Cursors[scoperef.Cursors.Count - 2].Position.X = listaDatos[CDist][0] * 1000;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = listaDatos[CDist][listaDatos[CDist].Count - 1] * 1000;


            // After a start only the end mark can be added from the menu.
            tSMItemVuelta.Enabled = false;
            tSMItemParcial.Enabled = false;
            tSMItemInicio.Enabled = false;
            tSMItemFin.Enabled = true;

            // The distance stored for INICIO is always 0 after the rebase, and the cursor index is
            // the start cursor of the pair (Count - 2).
            ArchivoPAR.CargarPar(nperX3, nperX32, nperY3, nperY32, "INICIO", "TIPO",
                (listaDatos[CDist][0] * 1000),
                scopecir.Channels.Count - 1, scoperef.Cursors.Count - 2);


            bGuardarPAR.Enabled = true;
            bBorrarTodos.Enabled = true;
            bAceptar.Enabled = true;
            bMarcaVuelta.Enabled = false;
            OrdenarParciales();
        }

        /// <summary>
        /// Marks an end line at Dist and drops sample I1 and everything after it. It then rebases
        /// distances, replots, stores a FIN row and re-enables partial marks.
        /// </summary>
        private void Agrega_Marca_Fin(double Dist)
        {
            int I1 = 0;
            int I2 = 0;
            int c = 0;
            while (Dist > listaDatos[CDist][c])
            { c++; }
            I1 = c;
            I2 = I1 + 1;
            // CALCULA NORMAL
            double XXInicio1 = listaDatos[CLong][I1];
            double YYInicio1 = listaDatos[CLati][I1];
            double XXFinal1 = listaDatos[CLong][I1 + 1];
            double YYFinal1 = listaDatos[CLati][I1 + 1];
            double nperX3, nperX32, nperY3, nperY32, nperm, nperb;
            DoNormal(XXInicio1, YYInicio1, XXFinal1, YYFinal1,
                out nperX3, out nperY3, out nperY32, out nperX32, out nperm, out nperb);

            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX3, nperY3);
            scopecir.Channels[OffsetTemp].Data.AddXYPoint(nperX32, nperY32);


            if (MessageBox.Show("Confirmar", "Marca de Fin", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
            }
            else
            {
                scopecir.Channels[OffsetTemp].Data.Clear();
                return;
            }
            int antX = 0;


            scoperef.Cursors.Add();
            scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.Black;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;
            scoperef.Cursors.Add();
            scoperef.Cursors[scoperef.Cursors.Count - 1].CanDrag = false;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Color = Color.Black;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Kind = Mitov.PlotLab.DisplayCursorKind.XY;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = Dist * 1000;


            //INICIA NUEVO CANAL CON LAS MARCAS
            scopecir.Channels.Add();
            scopecir.Channels[scopecir.Channels.Count - 1].Width = 5;
            scopecir.Channels[scopecir.Channels.Count - 1].Visible = true;
            scopecir.Channels[scopecir.Channels.Count - 1].Points.Visible = false;
            scopecir.Channels[scopecir.Channels.Count - 1].Color = Color.Black;
            scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX3, nperY3);
            scopecir.Channels[scopecir.Channels.Count - 1].Data.AddXYPoint(nperX32, nperY32);


            scopecir.Channels[OffsetTemp].Data.Clear();
            // Samples I1 onward are removed, so the last kept sample is I1 - 1, just before the
            // end line's track segment.
            antX = I1;
            listaDatos[CDist].RemoveRange(antX, listaDatos[CDist].Count - antX);
            listaDatos[CLati].RemoveRange(antX, listaDatos[CLati].Count - antX);
            listaDatos[CLong].RemoveRange(antX, listaDatos[CLong].Count - antX);
            listaDatos[CVelo].RemoveRange(antX, listaDatos[CVelo].Count - antX);
            listaDatos[CGlon].RemoveRange(antX, listaDatos[CGlon].Count - antX);
            listaDatos[CGlat].RemoveRange(antX, listaDatos[CGlat].Count - antX);
            listaDatos[CDGlon].RemoveRange(antX, listaDatos[CDGlon].Count - antX);
            listaDatos[CRadi].RemoveRange(antX, listaDatos[CRadi].Count - antX);
            // When a start mark already rebased the data, the first distance is 0 and this
            // subtraction changes nothing.
            double nd = listaDatos[CDist][0];
            for (int i = 0; i <= listaDatos[CDist].Count - 1; i++)
            {
                listaDatos[CDist][i] = listaDatos[CDist][i] - nd;
            }


            scopecir.Channels[OffsetCanalTrayectoria].Data.Clear();
            scoperef.Channels[OffsetDist].Data.Clear();
            scoperef.Channels[OffsetVelo].Data.Clear();
            scoperef.Channels[OffsetLati].Data.Clear();
            scoperef.Channels[OffsetLong].Data.Clear();
            for (int j = 0; j <= listaDatos[CDist].Count - 1; j++)
            {
                scopecir.Channels[OffsetCanalTrayectoria].Data.AddXYPoint(listaDatos[CLong][j], listaDatos[CLati][j]);
                scoperef.Channels[OffsetDist].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CDist][j]);
                scoperef.Channels[OffsetLong].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CLong][j]);
                scoperef.Channels[OffsetLati].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CLati][j]);
                scoperef.Channels[OffsetVelo].Data.AddXYPoint(listaDatos[CDist][j] * 1000, listaDatos[CVelo][j]);
            }
            scoperef.Cursors[scoperef.Cursors.Count - 2].Position.X = listaDatos[CDist][0] * 1000;
            scoperef.Cursors[scoperef.Cursors.Count - 1].Position.X = listaDatos[CDist][listaDatos[CDist].Count - 1] * 1000;


            tSMItemVuelta.Enabled = false;
            tSMItemParcial.Enabled = true;
            tSMItemFin.Enabled = false;
            // Stores the new total length as the end distance and the last cursor of the pair as
            // this row's cursor.
            ArchivoPAR.CargarPar(nperX3, nperX32, nperY3, nperY32, "FIN", "TIPO",
                listaDatos[CDist][listaDatos[CDist].Count - 1] * 1000,
                scopecir.Channels.Count - 1, scoperef.Cursors.Count - 1);


            bGuardarPAR.Enabled = true;
            bBorrarTodos.Enabled = true;
            bAceptar.Enabled = true;
            bMarcaVuelta.Enabled = false;
            OrdenarParciales();
        }
        /// <summary>
        /// Turns the last click on scoperef into a distance and hands it to Agrega_Marca_Fin.
        /// </summary>
        private void finToolStripMenuItem_Click(object sender, EventArgs e)
        {
            double resultdist = 0;
            try
            {
                double x, y;
                //Click en la referencia temporal

                scoperef.GetAxisValueAt(xrefclick, yrefclick, out x, out y);
                // calcular posición de trayectoria
                if (x != 0)
                {
                    double lati1click = scoperef.Channels[OffsetLati].GetYPointsAtValue(x)[0];
                    double long1click = scoperef.Channels[OffsetLong].GetYPointsAtValue(x)[0];
                    resultdist = scoperef.Channels[OffsetDist].GetYPointsAtValue(x)[0];

                    Agrega_Marca_Fin(resultdist);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


    }

}
