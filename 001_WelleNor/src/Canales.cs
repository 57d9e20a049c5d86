/*
 * Keeps per-lap telemetry rows in DataTables inside one DataSet, one table per name passed in,
 * plus a helper table CA with the same columns and a separate Parciales table of named point
 * pairs. The constructor builds the first lap table, then Parciales, then CA. Rows grow either
 * through a CrearFila overload that appends a filled row, or through CrearFila with only a name
 * followed by a CargarFila overload that fills whatever row is last. Every row writer resets
 * derived columns to zero values and sets Parcial and TestAcel to -1, which EliminarVueltas and
 * the Existe checks later query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;

namespace WelleNor
{
 public class Canales
	 {
		 /// <summary>
		 /// Holds every lap table made by CrearTabla, keyed by its name; the row methods look
		 /// tables up here by that name, and an unknown name makes ds.Tables[name] return null, so
		 /// the next member access throws.
		 /// </summary>
		 public DataSet ds = new DataSet();
		 public DataTable datos;
		 public DataRow[] med1 = new DataRow[4];
		 public DataRow[] med2 = new DataRow[4];
		 /// <summary>
		 /// Built by CrearTablaParciales and never added to ds; the Existe methods read only its
		 /// Nro column.
		 /// </summary>
		 public DataTable parciales;
		 public DataTable mHistorico;
		 public int cantidad = -1;
		 public string[] lostiempos;
		 /// <summary>
		 /// Set to true by each CrearFila overload and flipped by each CargarFila call, so after
		 /// CrearFila plus one CargarFila it reads false.
		 /// </summary>
		 public bool iniciado;
		 public string PathParcial;
		 public string nombreParcial;
		 public bool ParcialModificado;
		 /// <summary>
		 /// Built by AuxRow with the lap-table columns; it lives outside ds and starts with one
		 /// blank row.
		 /// </summary>
		 public DataTable CA;
		 public DataTable ventaja;
		 public ArrayList tablas;
		 public ArrayList cruces = new ArrayList();
		 /// <summary>
		 /// Count of 100 ms steps that CrearFilaGPS10 turns into the row's Tiempo; nothing in this
		 /// class advances it.
		 /// </summary>
		 public int ContTiempoV1_1;

		 /// <summary>
		 /// With a fresh ds, CrearTabla here cannot meet a duplicate name, so a new instance always
		 /// holds one empty lap table, an empty Parciales table and CA with one row.
		 /// </summary>
		 public Canales(string nombreTabla)
			 {
				 CrearTabla(nombreTabla);
				 CrearTablaParciales();
				 ParcialModificado = false;
				 AuxRow();
			 }


		 /// <summary>
		 /// Replaces CA with a new table of the same column names and types that CrearTabla builds;
		 /// a column added to one of the two methods is not added to the other. PosY goes in before
		 /// PosYAlin here and after it there, which does not affect the lookups by name in this
		 /// file.
		 /// </summary>
		 public void AuxRow()
			 {
				 CA = new DataTable();
				 DataColumn dtColInd = new DataColumn("Indice",Type.GetType("System.Int64"));
				 DataColumn dtColEjeT = new DataColumn("EjeTiempo", Type.GetType("System.Double"));
				 // The advantage columns come in pairs: a TimeSpan form and a Double form whose
				 // name adds XDATE.
				 DataColumn dtColVentaja = new DataColumn("Ventaja Instantanea",Type.GetType("System.TimeSpan"));
				 DataColumn dtColVentajaAcum = new DataColumn("Ventaja Acumulada", Type.GetType("System.TimeSpan"));
				 DataColumn dtColVentajaXDATE = new DataColumn("Ventaja Instantanea XDATE", Type.GetType("System.Double"));
				 DataColumn dtColVentajaAcumXDATE = new DataColumn("Ventaja Acumulada XDATE", Type.GetType("System.Double"));
				 DataColumn dtColPotencia = new DataColumn("Potencia",Type.GetType("System.Double"));
				 DataColumn dtColPosX = new DataColumn("PosX",Type.GetType("System.Double"));
				 DataColumn dtColPosY = new DataColumn("PosY",Type.GetType("System.Double"));
				 DataColumn dtColPosXAlin = new DataColumn("PosXAlin",Type.GetType("System.Double"));
				 DataColumn dtColPosYAlin = new DataColumn("PosYAlin",Type.GetType("System.Double"));
				 DataColumn dtColLat = new DataColumn("Latitud",Type.GetType("System.Single"));
				 DataColumn dtColLon = new DataColumn("Longitud",Type.GetType("System.Single"));
				 DataColumn dtFix = new DataColumn("Fix",Type.GetType("System.Boolean"));
				 DataColumn dtSat = new DataColumn("Satelites",Type.GetType("System.Int16"));
				 DataColumn dtV = new DataColumn("Velocidad",Type.GetType("System.Single"));
				 DataColumn dtAceX = new DataColumn("Acel. Longitudinal",Type.GetType("System.Double"));
				 DataColumn dtAceY = new DataColumn("Acel. Lateral",Type.GetType("System.Double"));
				 DataColumn dtAceC = new DataColumn("Acel. Combinada",Type.GetType("System.Double"));
				 DataColumn dtALT = new DataColumn("Altura",Type.GetType("System.Double"));
				 DataColumn dtRUMBO = new DataColumn("Rumbo",Type.GetType("System.Double"));
				 DataColumn dtHdop = new DataColumn("Hdop",Type.GetType("System.Single"));
				 DataColumn dttiempo = new DataColumn("Tiempo",Type.GetType("System.DateTime"));
				 DataColumn dtdt1 = new DataColumn("DT",Type.GetType("System.TimeSpan"));
				 DataColumn dtdt2 = new DataColumn("Tiempo Acumulado", Type.GetType("System.DateTime"));
				 DataColumn dtValU = new DataColumn("Pendiente",Type.GetType("System.Double"));
				 DataColumn dtValV = new DataColumn("Ordenada",Type.GetType("System.Double"));
				 DataColumn dtValW = new DataColumn("DRumbo",Type.GetType("System.Double"));
				 DataColumn dtValX = new DataColumn("Radio de Giro",Type.GetType("System.Double"));
				 DataColumn dtValY = new DataColumn("Radio Invertido",Type.GetType("System.Double"));
				 DataColumn dtValZ = new DataColumn("Tasa de Giro",Type.GetType("System.Double"));
				 DataColumn dtValAA = new DataColumn("Tasa de Frenado",Type.GetType("System.Double"));
				 DataColumn parc = new DataColumn("Parcial",Type.GetType("System.Int16"));
				 DataColumn testacel = new DataColumn("TestAcel",Type.GetType("System.Int16"));
				 DataColumn dtdis = new DataColumn("Distancia",Type.GetType("System.Double"));
				 DataColumn dtdisacu = new DataColumn("Distancia_Acumulada",Type.GetType("System.Double"));
				 DataColumn dtSatF = new DataColumn("SatelitesF",Type.GetType("System.Int16"));
				 DataColumn dtVF = new DataColumn("VelocidadF",Type.GetType("System.Single"));
				 DataColumn dtAceXF = new DataColumn("Acel. LongitudinalF",Type.GetType("System.Double"));
				 DataColumn dtAceYF = new DataColumn("Acel. LateralF",Type.GetType("System.Double"));
				 DataColumn dtAceCF = new DataColumn("Acel. CombinadaF",Type.GetType("System.Double"));
				 DataColumn dtALTF = new DataColumn("AlturaF",Type.GetType("System.Double"));
				 DataColumn dtRUMBOF = new DataColumn("RumboF",Type.GetType("System.Double"));
				 DataColumn dtHdopF = new DataColumn("HdopF",Type.GetType("System.Single"));
				 DataColumn dtValXF = new DataColumn("Radio de GiroF",Type.GetType("System.Double"));
				 DataColumn dtValYF = new DataColumn("Radio InvertidoF",Type.GetType("System.Double"));
				 DataColumn dtValZF = new DataColumn("Tasa de GiroF",Type.GetType("System.Double"));
				 DataColumn dtValAAF = new DataColumn("Tasa de FrenadoF",Type.GetType("System.Double"));
				 DataColumn dtPotenciaF = new DataColumn("PotenciaF",Type.GetType("System.Double"));
			     // Indice auto-numbers from 0 in steps of 1 (the DataColumn defaults), so each new
			     // row is numbered without the caller supplying a value.
			     dtColInd.Unique = false;
			     dtColInd.AutoIncrement = true;
			     CA.Columns.Add(dtColInd);
				 CA.Columns.Add(dtColVentaja);
				 CA.Columns.Add(dtColVentajaXDATE);
				 CA.Columns.Add(dtColVentajaAcum);
				 CA.Columns.Add(dtColVentajaAcumXDATE);
				 CA.Columns.Add(dtColPotencia);
				 CA.Columns.Add(dtPotenciaF);
				 CA.Columns.Add(dtSatF);
				 CA.Columns.Add(dtVF);
				 CA.Columns.Add(dtAceXF);
				 CA.Columns.Add(dtAceYF);
				 CA.Columns.Add(dtAceCF);
				 CA.Columns.Add(dtALTF);
				 CA.Columns.Add(dtRUMBOF);
				 CA.Columns.Add(dtHdopF);
				 CA.Columns.Add(dtValXF);
				 CA.Columns.Add(dtValYF);
				 CA.Columns.Add(dtValZF);
				 CA.Columns.Add(dtValAAF);
				 CA.Columns.Add(dtColEjeT);
				 CA.Columns.Add(dtColPosX);
				 CA.Columns.Add(dtColPosXAlin);
				 CA.Columns.Add(dtColPosY);
				 CA.Columns.Add(dtColPosYAlin);
				 CA.Columns.Add(dtColLat);
				 CA.Columns.Add(dtColLon);
				 CA.Columns.Add(dtFix);
				 CA.Columns.Add(dtSat);
				 CA.Columns.Add(dtV);
				 CA.Columns.Add(dtAceX);
				 CA.Columns.Add(dtAceY);
				 CA.Columns.Add(dtAceC);
				 CA.Columns.Add(dttiempo);
				 CA.Columns.Add(dtdt1);
				 CA.Columns.Add(dtdt2);
				 CA.Columns.Add(dtALT);
				 CA.Columns.Add(dtRUMBO);
				 CA.Columns.Add(dtHdop);
				 CA.Columns.Add(dtValU);
				 CA.Columns.Add(dtValV);
				 CA.Columns.Add(dtValW);
				 CA.Columns.Add(dtValX);
				 CA.Columns.Add(dtValY);
				 CA.Columns.Add(dtValZ);
				 CA.Columns.Add(dtValAA);
				 CA.Columns.Add(parc);
				 CA.Columns.Add(testacel);
				 CA.Columns.Add(dtdis);
				 CA.Columns.Add(dtdisacu);
				 // The blank row means CA.Rows[0] exists once the object is built; every column
				 // except the auto-numbered Indice starts null.
				 DataRow dr = CA.NewRow();
				 CA.Rows.Add(dr);
			 }

		 /// <summary>
		 /// Overwrites the newest row of the named table instead of adding one, so it follows
		 /// CrearFila(nombreTabla); on a table with no rows the index is -1 and the lookup throws.
		 /// Only speed and heading come from the arguments, while position, time and GPS columns
		 /// keep whatever they held.
		 /// </summary>
		 public void CargarFila(string nombreTabla, float Velocidad, double rumbo)
			 {
				 DataRow dtRow = ds.Tables[nombreTabla].Rows[ds.Tables[nombreTabla].Rows.Count -1];
				 dtRow.BeginEdit();
				 dtRow["Velocidad"] = Velocidad;
				 dtRow["Rumbo"] =  rumbo;
				 dtRow["DRumbo"] = 0;
				 dtRow["Radio de Giro"] = 0;
				 dtRow["Tasa de Giro"] = 0;
				 dtRow["Pendiente"] = 0;
				 dtRow["Ordenada"] = 0;
				 // Ventaja Acumulada is a TimeSpan column, so it is reset with TimeSpan.Zero
				 // rather than 0.
				 dtRow["Ventaja Acumulada"] = TimeSpan.Zero;
				 dtRow["Potencia"] = 0;
				 dtRow["DT"] = 0;
				 dtRow["Acel. Lateral"] = 0;
				 dtRow["Acel. Longitudinal"] = 0;
				 // DateTime.MinValue serves as the zero starting value because this column is a
				 // DateTime, not a TimeSpan.
				 dtRow["Tiempo Acumulado"] = DateTime.MinValue;
				 // -1 means no Parcial is assigned; EliminarVueltas removes only rows with Parcial
				 // of 0 or more, so rows left at -1 survive it.
				 dtRow["Parcial"] = -1;
				 dtRow["TestAcel"] = -1;
				 dtRow["Distancia"] = 0;
				 dtRow["Distancia_Acumulada"] = 0;
				 dtRow.EndEdit();
			     // Toggles instead of setting, so two CargarFila calls on the same row bring
			     // iniciado back to the value it had before them.
			     iniciado = !iniciado;
			 }

		 /// <summary>
		 /// Position counterpart of the overload above: fills the newest row's coordinates, fix,
		 /// satellite count, hdop and time, and sets Velocidad to 0; it throws the same way on an
		 /// empty table.
		 /// </summary>
		 public void CargarFila(string nombreTabla, double posx, double posy, float latitud, float longitud, bool Fix, short Satelites, DateTime tiempo, double altura, float hdop)
			 {
				 DataRow dtRow = ds.Tables[nombreTabla].Rows[ds.Tables[nombreTabla].Rows.Count -1];
				 dtRow.BeginEdit();
				 dtRow["PosX"] = posx;
				 dtRow["PosY"] = posy;
				 // The aligned columns start equal to the raw position, and nothing in this class
				 // changes them afterwards.
				 dtRow["PosXAlin"] = posx;
				 dtRow["PosYAlin"] = posy;
				 dtRow["Latitud"] = latitud;
				 dtRow["Longitud"] = longitud;
				 dtRow["DRumbo"] = 0;
				 dtRow["Hdop"] = hdop;
				 dtRow["Radio de Giro"] = 0;
				 dtRow["Tasa de Giro"] = 0;
				 dtRow["Pendiente"] = 0;
				 dtRow["Ordenada"] = 0;
				 dtRow["Ventaja Acumulada"] = TimeSpan.Zero;
				 dtRow["Potencia"] = 0;
				 dtRow["DT"] = 0;
				 dtRow["Acel. Lateral"] = 0;
				 dtRow["Acel. Longitudinal"] = 0;
				 dtRow["Fix"] = Fix;
				 dtRow["Satelites"] = Satelites;
				 dtRow["Tiempo"] = tiempo;
				 dtRow["Tiempo Acumulado"] = DateTime.MinValue;
				 dtRow["Velocidad"] = 0;
				 dtRow["Parcial"] = -1;
				 dtRow["TestAcel"] = -1;
				 dtRow["Distancia"] = 0;
				 dtRow["Distancia_Acumulada"] = 0;
				 dtRow.EndEdit();
			     iniciado=!iniciado;
			 }

		 /// <summary>
		 /// Appends a row whose columns are all null except the auto-numbered Indice; both
		 /// CargarFila overloads write to the last row, which fills this one.
		 /// </summary>
		 public void CrearFila(string nombreTabla)
			 {
				 ds.Tables[nombreTabla].Rows.Add(ds.Tables[nombreTabla].NewRow());
				 iniciado = true;
			 }

		 /// <summary>
		 /// Builds the row completely before Rows.Add, so the table never holds a half-filled row
		 /// as it does between CrearFila(nombreTabla) and CargarFila. The values match the speed
		 /// CargarFila, except that iniciado is set rather than toggled.
		 /// </summary>
		 public void CrearFila(string nombreTabla, float velocidad, double rumbo)
			 {
				 DataRow dtRow = ds.Tables[nombreTabla].NewRow();
				 dtRow.BeginEdit();
				 dtRow["Velocidad"] = velocidad;
				 dtRow["DRumbo"] = 0;
				 dtRow["Radio de Giro"] = 0;
				 dtRow["Tasa de Giro"] = 0;
				 dtRow["Pendiente"] = 0;
				 dtRow["Ordenada"] = 0;
				 dtRow["Ventaja Acumulada"] = TimeSpan.Zero;
				 dtRow["Potencia"] = 0;
				 dtRow["DT"] = 0;
				 dtRow["Tiempo Acumulado"] = DateTime.MinValue;
				 dtRow["Acel. Lateral"] = 0;
				 dtRow["Acel. Longitudinal"] = 0;
				 dtRow["Rumbo"] =  rumbo;
				 dtRow["Distancia"] = 0;
				 dtRow["Distancia_Acumulada"] = 0;
				 dtRow["Parcial"] = -1;
				 dtRow["TestAcel"] = -1;
				 dtRow.EndEdit();
				 ds.Tables[nombreTabla].Rows.Add(dtRow);
				 iniciado = true;
			 }

		 /// <summary>
		 /// Position form of the builder above; it also stores altura, and Velocidad is set to 0
		 /// because no speed is passed in.
		 /// </summary>
		 public void CrearFila(string nombreTabla, double posx, double posy, float latitud, float longitud, bool Fix, short Satelites, DateTime tiempo, double altura, float hdop)
			 {
				 DataRow dtRow = ds.Tables[nombreTabla].NewRow();
				 dtRow.BeginEdit();
				 dtRow["PosX"] = posx;
				 dtRow["PosY"] = posy;
				 dtRow["PosXAlin"] = posx;
				 dtRow["PosYAlin"] = posy;
				 dtRow["Latitud"] = latitud;
				 dtRow["Longitud"] = longitud;
				 dtRow["DRumbo"] = 0;
				 dtRow["Hdop"] = hdop;
				 dtRow["Radio de Giro"] = 0;
				 dtRow["Tasa de Giro"] = 0;
				 dtRow["Pendiente"] = 0;
				 dtRow["Ordenada"] = 0;
				 dtRow["DT"] = 0;
				 dtRow["Acel. Lateral"] = 0;
				 dtRow["Acel. Longitudinal"] = 0;
				 dtRow["Ventaja Acumulada"] = TimeSpan.Zero;
				 dtRow["Potencia"] = 0;
				 dtRow["Fix"] = Fix;
				 dtRow["Satelites"] = Satelites;
				 dtRow["Tiempo"] = tiempo;
				 dtRow["Altura"] = altura;
				 dtRow["Velocidad"] = 0;
				 dtRow["Distancia"] = 0;
				 dtRow["Distancia_Acumulada"] = 0;
				 dtRow["Tiempo Acumulado"] = DateTime.MinValue;
				 dtRow["Parcial"] = -1;
				 dtRow["TestAcel"] = -1;
				 dtRow.EndEdit();
				 ds.Tables[nombreTabla].Rows.Add(dtRow);
				 iniciado = true;
			 }
		 /// <summary>
		 /// Takes position, speed and heading in one call. Hdop and Altura are stored as 0 and
		 /// Satelites as the fixed value 9, and the time comes from ContTiempoV1_1 rather than from
		 /// an argument.
		 /// </summary>
		 public void CrearFilaGPS10(string nombreTabla, double posx, double posy, float latitud, float longitud, bool fix, float velocidad, double heading)
			 {
				 DataRow dtRow = ds.Tables[nombreTabla].NewRow();
				 dtRow.BeginEdit();
				 dtRow["PosX"] =  posx;
				 dtRow["PosY"] =  posy;
				 dtRow["PosXAlin"] = posx;
				 dtRow["PosYAlin"] = posy;
				 dtRow["Latitud"] = latitud;
				 dtRow["Longitud"] =  longitud;
				 dtRow["DRumbo"] = 0;
				 dtRow["Rumbo"] = heading;
				 dtRow["Hdop"] = 0;
				 dtRow["Radio de Giro"] = 0;
				 dtRow["Tasa de Giro"] = 0;
				 dtRow["Pendiente"] = 0;
				 dtRow["Ordenada"] = 0;
				 dtRow["DT"] = 0;
				 dtRow["Acel. Lateral"] = 0;
				 dtRow["Acel. Longitudinal"] = 0;
				 dtRow["Ventaja Acumulada"] =  TimeSpan.Zero;
				 dtRow["Potencia"] =  0;
				 dtRow["Fix"] =  fix;
				 dtRow["Satelites"] =  9;
			     // Example: ContTiempoV1_1 = 25 gives 2500 ms, so Tiempo is DateTime.MinValue plus
			     // 2.5 s. The product is an int, so above 21,474,836 it wraps negative and
			     // AddMilliseconds then throws for going below MinValue.
			     dtRow["Tiempo"] =  DateTime.MinValue.AddMilliseconds(ContTiempoV1_1 * 100);
				 dtRow["Tiempo Acumulado"] = DateTime.MinValue;
				 dtRow["Altura"] = 0;
				 dtRow["Velocidad"] =  velocidad;
				 dtRow["Distancia"] =  0;
				 dtRow["Distancia_Acumulada"] = 0;
				 dtRow["Parcial"] = -1;
				 dtRow["TestAcel"] = -1;
				 dtRow.EndEdit();
				 ds.Tables[nombreTabla].Rows.Add(dtRow);
				 iniciado = true;
			 }

		 /// <summary>
		 /// Builds a lap table named nombreTabla with the full column set and adds it to ds. AuxRow
		 /// repeats this schema for CA, so the two must be edited together for CA's columns to
		 /// match.
		 /// </summary>
		 public void CrearTabla(string nombreTabla)
			 {
				 DataTable dtTable = new DataTable(nombreTabla);
				 DataColumn dtColInd = new DataColumn("Indice",Type.GetType("System.Int64"));
				 DataColumn dtColEjeT = new DataColumn("EjeTiempo",Type.GetType("System.Double"));
				 DataColumn dtColVentaja = new DataColumn("Ventaja Instantanea",Type.GetType("System.TimeSpan"));
				 DataColumn dtColVentajaAcum = new DataColumn("Ventaja Acumulada",Type.GetType("System.TimeSpan"));
				 DataColumn dtColVentajaXDATE = new DataColumn("Ventaja Instantanea XDATE",Type.GetType("System.Double"));
				 DataColumn dtColVentajaAcumXDATE = new DataColumn("Ventaja Acumulada XDATE",Type.GetType("System.Double"));
				 DataColumn dtColPotencia = new DataColumn("Potencia",Type.GetType("System.Double"));
				 DataColumn dtColPosX = new DataColumn("PosX",Type.GetType("System.Double"));
				 DataColumn dtColPosY = new DataColumn("PosY",Type.GetType("System.Double"));
				 DataColumn dtColPosXAlin = new DataColumn("PosXAlin",Type.GetType("System.Double"));
				 DataColumn dtColPosYAlin = new DataColumn("PosYAlin",Type.GetType("System.Double"));
				 DataColumn dtColLat = new DataColumn("Latitud",Type.GetType("System.Single"));
				 DataColumn dtColLon = new DataColumn("Longitud",Type.GetType("System.Single"));
				 DataColumn dtFix = new DataColumn("Fix",Type.GetType("System.Boolean"));
				 DataColumn dtSat = new DataColumn("Satelites",Type.GetType("System.Int16"));
				 DataColumn dtV = new DataColumn("Velocidad",Type.GetType("System.Single"));
				 DataColumn dtAceX = new DataColumn("Acel. Longitudinal",Type.GetType("System.Double"));
				 DataColumn dtAceY = new DataColumn("Acel. Lateral",Type.GetType("System.Double"));
				 DataColumn dtAceC = new DataColumn("Acel. Combinada",Type.GetType("System.Double"));
				 DataColumn dtALT = new DataColumn("Altura",Type.GetType("System.Double"));
				 DataColumn dtRUMBO = new DataColumn("Rumbo",Type.GetType("System.Double"));
				 DataColumn dtHdop = new DataColumn("Hdop",Type.GetType("System.Single"));
				 DataColumn dttiempo = new DataColumn("Tiempo",Type.GetType("System.DateTime"));
				 DataColumn dtdt1 = new DataColumn("DT",Type.GetType("System.TimeSpan"));
				 DataColumn dtdt2 = new DataColumn("Tiempo Acumulado",Type.GetType("System.DateTime"));
				 DataColumn dtValU = new DataColumn("Pendiente",Type.GetType("System.Double"));
				 DataColumn dtValV = new DataColumn("Ordenada",Type.GetType("System.Double"));
				 DataColumn dtValW = new DataColumn("DRumbo",Type.GetType("System.Double"));
				 DataColumn dtValX = new DataColumn("Radio de Giro",Type.GetType("System.Double"));
				 DataColumn dtValY = new DataColumn("Radio Invertido",Type.GetType("System.Double"));
				 DataColumn dtValZ = new DataColumn("Tasa de Giro",Type.GetType("System.Double"));
				 DataColumn dtValAA = new DataColumn("Tasa de Frenado",Type.GetType("System.Double"));
				 DataColumn parc = new DataColumn("Parcial",Type.GetType("System.Int16"));
				 DataColumn testacel = new DataColumn("TestAcel",Type.GetType("System.Int16"));
				 DataColumn dtdis = new DataColumn("Distancia",Type.GetType("System.Double"));
				 DataColumn dtdisacu = new DataColumn("Distancia_Acumulada",Type.GetType("System.Double"));
				 DataColumn dtSatF = new DataColumn("SatelitesF",Type.GetType("System.Int16"));
				 DataColumn dtVF = new DataColumn("VelocidadF",Type.GetType("System.Single"));
				 DataColumn dtAceXF = new DataColumn("Acel. LongitudinalF",Type.GetType("System.Double"));
				 DataColumn dtAceYF = new DataColumn("Acel. LateralF",Type.GetType("System.Double"));
				 DataColumn dtAceCF = new DataColumn("Acel. CombinadaF",Type.GetType("System.Double"));
				 DataColumn dtALTF = new DataColumn("AlturaF",Type.GetType("System.Double"));
				 DataColumn dtRUMBOF = new DataColumn("RumboF",Type.GetType("System.Double"));
				 DataColumn dtHdopF = new DataColumn("HdopF",Type.GetType("System.Single"));
				 DataColumn dtValXF = new DataColumn("Radio de GiroF",Type.GetType("System.Double"));
				 DataColumn dtValYF = new DataColumn("Radio InvertidoF",Type.GetType("System.Double"));
				 DataColumn dtValZF = new DataColumn("Tasa de GiroF",Type.GetType("System.Double"));
				 DataColumn dtValAAF = new DataColumn("Tasa de FrenadoF",Type.GetType("System.Double"));
				 DataColumn dtPotenciaF = new DataColumn("PotenciaF",Type.GetType("System.Double"));
			     // Same Indice settings as in AuxRow: auto-numbered from 0 and not unique.
			     dtColInd.Unique = false;
			     dtColInd.AutoIncrement = true;
			     dtTable.Columns.Add(dtColInd);
				 dtTable.Columns.Add(dtColVentaja);
				 dtTable.Columns.Add(dtColVentajaXDATE);
				 dtTable.Columns.Add(dtColVentajaAcum);
				 dtTable.Columns.Add(dtColVentajaAcumXDATE);
				 dtTable.Columns.Add(dtColPotencia);
				 dtTable.Columns.Add(dtPotenciaF);
				 dtTable.Columns.Add(dtSatF);
				 dtTable.Columns.Add(dtVF);
				 dtTable.Columns.Add(dtAceXF);
				 dtTable.Columns.Add(dtAceYF);
				 dtTable.Columns.Add(dtAceCF);
				 dtTable.Columns.Add(dtALTF);
				 dtTable.Columns.Add(dtRUMBOF);
				 dtTable.Columns.Add(dtHdopF);
				 dtTable.Columns.Add(dtValXF);
				 dtTable.Columns.Add(dtValYF);
				 dtTable.Columns.Add(dtValZF);
				 dtTable.Columns.Add(dtValAAF);
				 dtTable.Columns.Add(dtColEjeT);
				 dtTable.Columns.Add(dtColPosX);
				 dtTable.Columns.Add(dtColPosXAlin);
				 dtTable.Columns.Add(dtColPosYAlin);
				 dtTable.Columns.Add(dtColPosY);
				 dtTable.Columns.Add(dtColLat);
				 dtTable.Columns.Add(dtColLon);
				 dtTable.Columns.Add(dtFix);
				 dtTable.Columns.Add(dtSat);
				 dtTable.Columns.Add(dtV);
				 dtTable.Columns.Add(dtAceX);
				 dtTable.Columns.Add(dtAceY);
				 dtTable.Columns.Add(dtAceC);
				 dtTable.Columns.Add(dttiempo);
				 dtTable.Columns.Add(dtdt1);
				 dtTable.Columns.Add(dtdt2);
				 dtTable.Columns.Add(dtALT);
				 dtTable.Columns.Add(dtRUMBO);
				 dtTable.Columns.Add(dtHdop);
				 dtTable.Columns.Add(dtValU);
				 dtTable.Columns.Add(dtValV);
				 dtTable.Columns.Add(dtValW);
				 dtTable.Columns.Add(dtValX);
				 dtTable.Columns.Add(dtValY);
				 dtTable.Columns.Add(dtValZ);
				 dtTable.Columns.Add(dtValAA);
				 dtTable.Columns.Add(parc);
				 dtTable.Columns.Add(testacel);
				 dtTable.Columns.Add(dtdis);
				 dtTable.Columns.Add(dtdisacu);
				 // ds.Tables.Add throws for a second table with the same name; the catch, which
				 // takes any exception, shows a message and returns, so the existing table and its
				 // rows stay and the new one is dropped.
				 try
					 {
						 ds.Tables.Add(dtTable);
					 }
				 catch(System.Exception)
					 {
						 MessageBox.Show("La vuelta ya fue seleccionada");
						 return;
					 }
			 }

		 /// <summary>
		 /// Builds the Parciales table apart from ds. Each row holds a Nombre, a short Nro, two
		 /// points (X1,Y1) and (X2,Y2), and Pendiente and Ordenada values. Calling it again
		 /// replaces the table and loses its rows.
		 /// </summary>
		 public void CrearTablaParciales()
			 {
				 parciales = new DataTable("Parciales");
				 DataColumn colbit = new DataColumn("Nro",  Type.GetType("System.Int16"));
				 DataColumn dtvx1 = new DataColumn("X1",    Type.GetType("System.Double"));	
				 DataColumn dtvx2 = new DataColumn("X2",    Type.GetType("System.Double"));	
				 DataColumn dtvy1 = new DataColumn("Y1",    Type.GetType("System.Double"));	
				 DataColumn dtvy2 = new DataColumn("Y2",    Type.GetType("System.Double"));	
				 DataColumn dtpen = new DataColumn("Pendiente",    Type.GetType("System.Double"));	
				 DataColumn dtord = new DataColumn("Ordenada",    Type.GetType("System.Double"));	
				 DataColumn dtnom = new DataColumn("Nombre",    Type.GetType("System.String"));
				 // Columns go in as Nombre, Nro, X1, Y1, X2, Y2, Pendiente, Ordenada, not in the
				 // order the variables were declared.
				 parciales.Columns.Add(dtnom);
				 parciales.Columns.Add(colbit);
				 parciales.Columns.Add(dtvx1);
				 parciales.Columns.Add(dtvy1);
				 parciales.Columns.Add(dtvx2);
				 parciales.Columns.Add(dtvy2);
				 parciales.Columns.Add(dtpen);
				 parciales.Columns.Add(dtord);
			 }

		 /// <summary>
		 /// Removes every row with Parcial of 0 or more and keeps rows at -1 or null, since a null
		 /// compares false in the filter; an unknown table name does nothing. Select returns a
		 /// separate array, so removing rows inside the loop does not disturb the iteration.
		 /// </summary>
		 public void EliminarVueltas(string nombretabla)
			 {
				 if(ds.Tables.Contains(nombretabla))
					 {
						 DataRow[] rows= ds.Tables[nombretabla].Select("Parcial>=0");
						 for (int i=0; i < rows.Length; i++)
							 {
								 ds.Tables[nombretabla].Rows.Remove(rows[i]);
							 }
						 // Removal leaves gaps in Indice, so rows are renumbered by position; 10
						 // rows numbered 0..9 with rows 3 and 4 removed become 8 rows numbered
						 // 0..7.
						 for(int i = 0; i < ds.Tables[nombretabla].Rows.Count ; i++)
							 {
								 ds.Tables[nombretabla].Rows[i]["Indice"] = i;
							 }
					 }
			 }

		 /// <summary>
		 /// True only when Parciales has a row with Nro 0 and the named table has at least one row
		 /// tagged Parcial=0. The loop decides at the first Nro 0 row; an empty Parciales, no Nro 0
		 /// row or a missing table all give false.
		 /// </summary>
		 public bool ExistenVueltas(string nombretabla)
			 {
				 if (parciales.Rows.Count > 0)
					 {
						 for(int i = 0; i < parciales.Rows.Count; i++)
							 {
								 // Nro is an Int16 column, so unboxing to short works; a null Nro
								 // cell holds DBNull and the cast throws InvalidCastException.
								 if((short)parciales.Rows[i]["Nro"] == 0)
									 {
										 if (ds.Tables.Contains(nombretabla))
											 {
												 if (ds.Tables[nombretabla].Select ("Parcial=0").Length > 0)
													 return true;
												 else
													 return false;
											 }
										 else
											 return false;
									 }
							 }
						 // Reached only when no Parciales row has Nro 0.
						 return false;

					 }
				 else
					 return false;
			 }

		 /// <summary>
		 /// Same test as ExistenVueltas with 101 in place of 0, both in Parciales.Nro and in the
		 /// table's Parcial column.
		 /// </summary>
		 public bool ExisteRallyfin(string nombretabla)
			 {
				 if (parciales.Rows.Count > 0)
					 {
						 for(int i = 0; i < parciales.Rows.Count; i++)
							 {
								 if((short)parciales.Rows[i]["Nro"] == 101)
									 {
										 if (ds.Tables.Contains(nombretabla))
											 {
												 if (ds.Tables[nombretabla].Select ("Parcial=101").Length > 0)
													 return true;
												 else
													 return false;
											 }
										 else
											 return false;
									 }
							 }
						 return false;

					 }
				 else
					 return false;
			 }

		 /// <summary>
		 /// Same test as ExistenVueltas with 100 in place of 0, in both Parciales.Nro and the
		 /// table's Parcial column.
		 /// </summary>
		 public bool ExisteRallyinicio(string nombretabla)
			 {
				 if (parciales.Rows.Count > 0)
					 {
						 for(int i = 0; i < parciales.Rows.Count; i++)
							 {
								 if((short)parciales.Rows[i]["Nro"] == 100)
									 {
										 if (ds.Tables.Contains(nombretabla))
											 {
												 if (ds.Tables[nombretabla].Select ("Parcial=100").Length > 0)
													 return true;
												 else
													 return false;
											 }
										 else
											 return false;
									 }
							 }
						 return false;

					 }
				 else
					 return false;
			 }

	 }
}
