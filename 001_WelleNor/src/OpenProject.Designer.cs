namespace WelleNor
{
  using System;
  using System.Windows.Forms;

  public partial class OpenProject: Form
  {
    /// <summary>
    /// Designer-generated layout; handlers named here must exist in the partial class.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WelleNor.OpenProject));
      Mitov.PlotLab.ScopeDataView scopecirInternalInternalData = new Mitov.PlotLab.ScopeDataView();
      Mitov.PlotLab.DisplayViewBackground scopecirInternalInternalDataBorderInternalColor = new Mitov.PlotLab.DisplayViewBackground();
      Mitov.PlotLab.DisplayGridLineSettings scopecirInternalInternalDataBorderInternalPen = new Mitov.PlotLab.DisplayGridLineSettings();
      Mitov.PlotLab.DisplayHighlighting scopecirInternalHighlighting = new Mitov.PlotLab.DisplayHighlighting();
      Mitov.PlotLab.ChannelItemHighlighting scopecirInternalHighlightingInternalChannelLinks = new Mitov.PlotLab.ChannelItemHighlighting();
      Mitov.PlotLab.ChannelItemHighlighting scopecirInternalHighlightingInternalChannels = new Mitov.PlotLab.ChannelItemHighlighting();
      Mitov.PlotLab.DisplayItemHighlighting scopecirInternalHighlightingInternalCursorLinks = new Mitov.PlotLab.DisplayItemHighlighting();
      Mitov.PlotLab.DisplayItemHighlighting scopecirInternalHighlightingInternalCursors = new Mitov.PlotLab.DisplayItemHighlighting();
      Mitov.PlotLab.DisplayItemHighlighting scopecirInternalHighlightingInternalEllipses = new Mitov.PlotLab.DisplayItemHighlighting();
      Mitov.PlotLab.DisplayItemHighlighting scopecirInternalHighlightingInternalMarkers = new Mitov.PlotLab.DisplayItemHighlighting();
      Mitov.PlotLab.ChannelMouseHitPoint scopecirInternalMouseHitPoint = new Mitov.PlotLab.ChannelMouseHitPoint();
      Mitov.SignalLab.OptionalLabel scopecirInternalMouseHitPointInternalPointLabel = new Mitov.SignalLab.OptionalLabel();
      Mitov.PlotLab.DisplayItemHighlighting scopecirInternalHighlightingInternalZones = new Mitov.PlotLab.DisplayItemHighlighting();
      OpenWire.Proxy.PinList scopecirInternalInputPins = new OpenWire.Proxy.PinList();
      Mitov.PlotLab.ScopeLegendView scopecirInternalLegend = new Mitov.PlotLab.ScopeLegendView();
      Mitov.PlotLab.DisplayViewBackground scopecirInternalLegendInternalBackground = new Mitov.PlotLab.DisplayViewBackground();
      Mitov.PlotLab.LegendViewButtonSettings scopecirInternalLegendInternalButtons = new Mitov.PlotLab.LegendViewButtonSettings();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalChannelLinks = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalChannelLinksInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalChannels = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalChannelsInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalCursorLinks = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalCursorLinksInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalCursors = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalCursorsInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalEllipses = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalEllipsesInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.DisplayViewSize scopecirInternalLegendInternalItemsWidth = new Mitov.PlotLab.DisplayViewSize();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalMarkerGroups = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalMarkerGroupsInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.LegendGroup scopecirInternalLegendInternalZones = new Mitov.PlotLab.LegendGroup();
      Mitov.PlotLab.DisplayLabel scopecirInternalLegendInternalZonesInternalCaption = new Mitov.PlotLab.DisplayLabel();
      Mitov.PlotLab.DisplayTitle scopecirInternalTitle = new Mitov.PlotLab.DisplayTitle();
      Mitov.PlotLab.DisplayViewBackground scopecirInternalTitleInternalBackground = new Mitov.PlotLab.DisplayViewBackground();
      Mitov.PlotLab.DisplayViewSize scopecirInternalTitleInternalViewSize = new Mitov.PlotLab.DisplayViewSize();
      Mitov.PlotLab.DisplayToolBar scopecirInternalToolBar = new Mitov.PlotLab.DisplayToolBar();
      Mitov.PlotLab.DisplayToolBarButtons scopecirInternalToolBarInternalButtons = new Mitov.PlotLab.DisplayToolBarButtons();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalCopy = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalHold = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalPrint = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalSave = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalSetup = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalXYZoomOn = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalZoomIn = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalZoomMode = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalZoomNext = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalZoomOff = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalZoomOut = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalToolBarInternalButtonsInternalZoomPrevious = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.ToolBarPosition scopecirInternalToolBarInternalPosition = new Mitov.PlotLab.ToolBarPosition();
      Mitov.PlotLab.DisplayTrails scopecirInternalTrails = new Mitov.PlotLab.DisplayTrails();
      Mitov.PlotLab.ScopeXAxis scopecirInternalXAxis = new Mitov.PlotLab.ScopeXAxis();
      Mitov.PlotLab.DisplayTitleLabel scopecirInternalXAxisInternalAxisLabel = new Mitov.PlotLab.DisplayTitleLabel();
      Mitov.PlotLab.DisplayViewBackground scopecirInternalXAxisInternalBackground = new Mitov.PlotLab.DisplayViewBackground();
      Mitov.PlotLab.ViewButtonSettings scopecirInternalXAxisInternalButton = new Mitov.PlotLab.ViewButtonSettings();
      Mitov.PlotLab.DisplayAxisCursorSettings scopecirInternalXAxisInternalCursorSettings = new Mitov.PlotLab.DisplayAxisCursorSettings();
      Mitov.PlotLab.DisplayGridDirectionalLinesSettings scopecirInternalXAxisInternalDataView = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
      Mitov.PlotLab.DisplayGridLineSettings scopecirInternalXAxisInternalDataViewInternalLines = new Mitov.PlotLab.DisplayGridLineSettings();
      Mitov.PlotLab.DisplayGridLineSettings scopecirInternalXAxisInternalDataViewInternalZeroLine = new Mitov.PlotLab.DisplayGridLineSettings();
      Mitov.PlotLab.AxisFormat scopecirInternalXAxisInternalFormat = new Mitov.PlotLab.AxisFormat();
      Mitov.PlotLab.MajorTicks scopecirInternalXAxisInternalMajorTicks = new Mitov.PlotLab.MajorTicks();
      Mitov.PlotLab.TicksStart scopecirInternalXAxisInternalMajorTicksInternalStartFrom = new Mitov.PlotLab.TicksStart();
      Mitov.PlotLab.MaxScopeAxisValue scopecirInternalXAxisInternalMax = new Mitov.PlotLab.MaxScopeAxisValue();
      Mitov.PlotLab.DisplayValueRange scopecirInternalXAxisInternalMaxInternalRange = new Mitov.PlotLab.DisplayValueRange();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalXAxisInternalMaxInternalRangeInternalHigh = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalXAxisInternalMaxInternalRangeInternalLow = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.BasicAxisValue scopecirInternalXAxisInternalMaxInternalTick = new Mitov.PlotLab.BasicAxisValue();
      Mitov.PlotLab.ScopeMaxSample scopecirInternalXAxisInternalMaxSample = new Mitov.PlotLab.ScopeMaxSample();
      Mitov.PlotLab.ScopeAxisValue scopecirInternalXAxisInternalMin = new Mitov.PlotLab.ScopeAxisValue();
      Mitov.PlotLab.DisplayValueRange scopecirInternalXAxisInternalMinInternalRange = new Mitov.PlotLab.DisplayValueRange();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalXAxisInternalMinInternalRangeInternalHigh = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalXAxisInternalMinInternalRangeInternalLow = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.BasicAxisValue scopecirInternalXAxisInternalMinInternalTick = new Mitov.PlotLab.BasicAxisValue();
      Mitov.PlotLab.MinorTicks scopecirInternalXAxisInternalMinorTicks = new Mitov.PlotLab.MinorTicks();
      Mitov.PlotLab.AxisToolBar scopecirInternalXAxisInternalToolBar = new Mitov.PlotLab.AxisToolBar();
      Mitov.PlotLab.AxisToolBarButtons scopecirInternalXAxisInternalToolBarInternalButtons = new Mitov.PlotLab.AxisToolBarButtons();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomIn = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomOff = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomOneDir = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomOut = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.ScopeXAxisUnitScale scopecirInternalXAxisInternalUnitScale = new Mitov.PlotLab.ScopeXAxisUnitScale();
      Mitov.PlotLab.DisplayViewSize scopecirInternalXAxisInternalViewSize = new Mitov.PlotLab.DisplayViewSize();
      Mitov.PlotLab.DisplayAxisZoom scopecirInternalXAxisInternalZooming = new Mitov.PlotLab.DisplayAxisZoom();
      Mitov.PlotLab.DisplayValueRange scopecirInternalXAxisInternalZoomingInternalRange = new Mitov.PlotLab.DisplayValueRange();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalXAxisInternalZoomingInternalRangeInternalHigh = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalXAxisInternalZoomingInternalRangeInternalLow = new Mitov.PlotLab.DisplayOptionalValue();
      OpenWire.Proxy.PinList scopecirInternalXInputPins = new OpenWire.Proxy.PinList();
      Mitov.PlotLab.ScopeYAxis scopecirInternalYAxis = new Mitov.PlotLab.ScopeYAxis();
      Mitov.PlotLab.ScopeAutoScaling scopecirInternalYAxisInternalAutoScaling = new Mitov.PlotLab.ScopeAutoScaling();
      Mitov.PlotLab.ScopeAutoScalingSpace scopecirInternalYAxisInternalAutoScalingInternalSpaceAbove = new Mitov.PlotLab.ScopeAutoScalingSpace();
      Mitov.PlotLab.ScopeAutoScalingSpace scopecirInternalYAxisInternalAutoScalingInternalSpaceBelow = new Mitov.PlotLab.ScopeAutoScalingSpace();
      Mitov.PlotLab.DisplayTitleLabel scopecirInternalYAxisInternalAxisLabel = new Mitov.PlotLab.DisplayTitleLabel();
      Mitov.PlotLab.DisplayViewBackground scopecirInternalYAxisInternalBackground = new Mitov.PlotLab.DisplayViewBackground();
      Mitov.PlotLab.ViewButtonSettings scopecirInternalYAxisInternalButton = new Mitov.PlotLab.ViewButtonSettings();
      Mitov.PlotLab.DisplayAxisCursorSettings scopecirInternalYAxisInternalCursorSettings = new Mitov.PlotLab.DisplayAxisCursorSettings();
      Mitov.PlotLab.DisplayGridDirectionalLinesSettings scopecirInternalYAxisInternalDataView = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
      Mitov.PlotLab.DisplayGridLineSettings scopecirInternalYAxisInternalDataViewInternalLines = new Mitov.PlotLab.DisplayGridLineSettings();
      Mitov.PlotLab.DisplayGridLineSettings scopecirInternalYAxisInternalDataViewInternalZeroLine = new Mitov.PlotLab.DisplayGridLineSettings();
      Mitov.PlotLab.AxisFormat scopecirInternalYAxisInternalFormat = new Mitov.PlotLab.AxisFormat();
      Mitov.PlotLab.MajorTicks scopecirInternalYAxisInternalMajorTicks = new Mitov.PlotLab.MajorTicks();
      Mitov.PlotLab.TicksStart scopecirInternalYAxisInternalMajorTicksInternalStartFrom = new Mitov.PlotLab.TicksStart();
      Mitov.PlotLab.BasicScopeAxisValue scopecirInternalYAxisInternalMax = new Mitov.PlotLab.BasicScopeAxisValue();
      Mitov.PlotLab.DisplayValueRange scopecirInternalYAxisInternalMaxInternalRange = new Mitov.PlotLab.DisplayValueRange();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalYAxisInternalMaxInternalRangeInternalHigh = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalYAxisInternalMaxInternalRangeInternalLow = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.BasicScopeAxisValue scopecirInternalYAxisInternalMin = new Mitov.PlotLab.BasicScopeAxisValue();
      Mitov.PlotLab.DisplayValueRange scopecirInternalYAxisInternalMinInternalRange = new Mitov.PlotLab.DisplayValueRange();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalYAxisInternalMinInternalRangeInternalHigh = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalYAxisInternalMinInternalRangeInternalLow = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.MinorTicks scopecirInternalYAxisInternalMinorTicks = new Mitov.PlotLab.MinorTicks();
      Mitov.PlotLab.AxisToolBar scopecirInternalYAxisInternalToolBar = new Mitov.PlotLab.AxisToolBar();
      Mitov.PlotLab.AxisToolBarButtons scopecirInternalYAxisInternalToolBarInternalButtons = new Mitov.PlotLab.AxisToolBarButtons();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomIn = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomOff = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomOneDir = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayToolBarButton scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomOut = new Mitov.PlotLab.DisplayToolBarButton();
      Mitov.PlotLab.DisplayViewSize scopecirInternalYAxisInternalViewSize = new Mitov.PlotLab.DisplayViewSize();
      Mitov.PlotLab.DisplayAxisZoom scopecirInternalYAxisInternalZooming = new Mitov.PlotLab.DisplayAxisZoom();
      Mitov.PlotLab.DisplayValueRange scopecirInternalYAxisInternalZoomingInternalRange = new Mitov.PlotLab.DisplayValueRange();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalYAxisInternalZoomingInternalRangeInternalHigh = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayOptionalValue scopecirInternalYAxisInternalZoomingInternalRangeInternalLow = new Mitov.PlotLab.DisplayOptionalValue();
      Mitov.PlotLab.DisplayZoom scopecirInternalZooming = new Mitov.PlotLab.DisplayZoom();
      this.groupBoxArchivoHLG = new System.Windows.Forms.GroupBox();
      this.buttoncargarHLG = new System.Windows.Forms.Button();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.labelFirefile = new System.Windows.Forms.Label();
      this.nudmasmenos = new System.Windows.Forms.NumericUpDown();
      this.listBoxHLG = new System.Windows.Forms.ListBox();
      this.label2 = new System.Windows.Forms.Label();
      this.buttonQuitarHLG = new System.Windows.Forms.Button();
      this.nudVCreible = new System.Windows.Forms.NumericUpDown();
      this.label1 = new System.Windows.Forms.Label();
      this.labelBateria = new System.Windows.Forms.Label();
      this.progressBarnivelbateria = new System.Windows.Forms.ProgressBar();
      this.progressBarbajada = new System.Windows.Forms.ProgressBar();
      this.checkBoxborrarmemoria = new System.Windows.Forms.CheckBox();
      this.progressBarmem = new System.Windows.Forms.ProgressBar();
      this.labelestado = new System.Windows.Forms.Label();
      this.labellogs = new System.Windows.Forms.Label();
      this.bbajar = new System.Windows.Forms.Button();
      this.groupBoxPAR = new System.Windows.Forms.GroupBox();
      this.comboBoxPars = new System.Windows.Forms.ComboBox();
      this.scopecir = new Mitov.PlotLab.Scope(this.components);
      this.labelPAR = new System.Windows.Forms.Label();
      this.cBProxima = new System.Windows.Forms.CheckBox();
      this.buttonCrearPAR = new System.Windows.Forms.Button();
      this.buttonCerrarPAR = new System.Windows.Forms.Button();
      this.buttonAbrirPAR = new System.Windows.Forms.Button();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      this.buttonAceptar = new System.Windows.Forms.Button();
      this.botonCancelar = new System.Windows.Forms.Button();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabCIR = new System.Windows.Forms.TabPage();
      this.tabACE = new System.Windows.Forms.TabPage();
      this.gbTestACE = new System.Windows.Forms.GroupBox();
      this.labelcanal = new System.Windows.Forms.Label();
      this.label10 = new System.Windows.Forms.Label();
      this.labelinicio = new System.Windows.Forms.Label();
      this.labelcada = new System.Windows.Forms.Label();
      this.labelfin = new System.Windows.Forms.Label();
      this.label5 = new System.Windows.Forms.Label();
      this.label11 = new System.Windows.Forms.Label();
      this.label4 = new System.Windows.Forms.Label();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.label12 = new System.Windows.Forms.Label();
      this.label3 = new System.Windows.Forms.Label();
      this.nudRPMfinalenmetros = new System.Windows.Forms.NumericUpDown();
      this.bCorrerTest = new System.Windows.Forms.Button();
      this.numericUpDowndistanciafinal = new System.Windows.Forms.NumericUpDown();
      this.nudRPMinicio = new System.Windows.Forms.NumericUpDown();
      this.numericUpDownVeloInicio = new System.Windows.Forms.NumericUpDown();
      this.rbRPMDIST = new System.Windows.Forms.RadioButton();
      this.radioButton1 = new System.Windows.Forms.RadioButton();
      this.rb80500 = new System.Windows.Forms.RadioButton();
      this.rb60500 = new System.Windows.Forms.RadioButton();
      this.rb0250 = new System.Windows.Forms.RadioButton();
      this.rb0402 = new System.Windows.Forms.RadioButton();
      this.rb801000 = new System.Windows.Forms.RadioButton();
      this.rb601000 = new System.Windows.Forms.RadioButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.labelFirefile2 = new System.Windows.Forms.Label();
      this.listBoxHLG2 = new System.Windows.Forms.ListBox();
      this.buttonQuitarSP = new System.Windows.Forms.Button();
      this.buttonCargarSP = new System.Windows.Forms.Button();
      this.tabFRE = new System.Windows.Forms.TabPage();
      this.label8 = new System.Windows.Forms.Label();
      this.groupBox5 = new System.Windows.Forms.GroupBox();
      this.groupBox6 = new System.Windows.Forms.GroupBox();
      this.labelFirefile3 = new System.Windows.Forms.Label();
      this.listBoxHLG3 = new System.Windows.Forms.ListBox();
      this.buttonQuitarFRE = new System.Windows.Forms.Button();
      this.buttonCargarFRE = new System.Windows.Forms.Button();
      this.imageListOpenPro = new System.Windows.Forms.ImageList(this.components);
      this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.bborrar = new System.Windows.Forms.Button();
      this.checkBoxnoborrarmejor = new System.Windows.Forms.CheckBox();
      this.bborrart = new System.Windows.Forms.Button();
      this.labeltiempos = new System.Windows.Forms.Label();
      this.progressBartiempos = new System.Windows.Forms.ProgressBar();
      this.bconectar = new System.Windows.Forms.Button();
      this.labelversion = new System.Windows.Forms.Label();
      this.label9 = new System.Windows.Forms.Label();
      this.FormUpdateTimer = new System.Windows.Forms.Timer(this.components);
      this.ReadWriteThread = new System.ComponentModel.BackgroundWorker();
      this.labelSerie = new System.Windows.Forms.Label();
      this.labelmemoria = new System.Windows.Forms.Label();
      this.groupBoxArchivoHLG.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudmasmenos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudVCreible)).BeginInit();
      this.groupBoxPAR.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scopecir)).BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabCIR.SuspendLayout();
      this.tabACE.SuspendLayout();
      this.gbTestACE.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRPMfinalenmetros)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDowndistanciafinal)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRPMinicio)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloInicio)).BeginInit();
      this.groupBox3.SuspendLayout();
      this.groupBox4.SuspendLayout();
      this.tabFRE.SuspendLayout();
      this.groupBox5.SuspendLayout();
      this.groupBox6.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBoxArchivoHLG
      // 
      this.groupBoxArchivoHLG.BackColor = System.Drawing.Color.Black;
      this.groupBoxArchivoHLG.Controls.Add(this.buttoncargarHLG);
      this.groupBoxArchivoHLG.Controls.Add(this.groupBox1);
      this.groupBoxArchivoHLG.Controls.Add(this.nudmasmenos);
      this.groupBoxArchivoHLG.Controls.Add(this.listBoxHLG);
      this.groupBoxArchivoHLG.Controls.Add(this.label2);
      this.groupBoxArchivoHLG.Controls.Add(this.buttonQuitarHLG);
      this.groupBoxArchivoHLG.Controls.Add(this.nudVCreible);
      this.groupBoxArchivoHLG.Controls.Add(this.label1);
      this.groupBoxArchivoHLG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.groupBoxArchivoHLG.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxArchivoHLG.ForeColor = System.Drawing.Color.White;
      this.groupBoxArchivoHLG.Location = new System.Drawing.Point(10, 6);
      this.groupBoxArchivoHLG.Name = "groupBoxArchivoHLG";
      this.groupBoxArchivoHLG.Size = new System.Drawing.Size(513, 422);
      this.groupBoxArchivoHLG.TabIndex = 0;
      this.groupBoxArchivoHLG.TabStop = false;
      this.groupBoxArchivoHLG.Text = "Archivo .HLG";
      // 
      // buttoncargarHLG
      // 
      this.buttoncargarHLG.BackColor = System.Drawing.Color.Black;
      this.buttoncargarHLG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttoncargarHLG.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttoncargarHLG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttoncargarHLG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttoncargarHLG.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttoncargarHLG.ForeColor = System.Drawing.Color.White;
      this.buttoncargarHLG.Image = global::WelleNor.Properties.Resources.bcargarhlg;
      this.buttoncargarHLG.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttoncargarHLG.Location = new System.Drawing.Point(6, 340);
      this.buttoncargarHLG.Name = "buttoncargarHLG";
      this.buttoncargarHLG.Size = new System.Drawing.Size(75, 75);
      this.buttoncargarHLG.TabIndex = 22;
      this.buttoncargarHLG.Tag = "Quitar archivo de la lista";
      this.buttoncargarHLG.Text = "CARGAR";
      this.buttoncargarHLG.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttoncargarHLG.UseVisualStyleBackColor = false;
      this.buttoncargarHLG.Click += new System.EventHandler(this.buttonCargar_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.BackColor = System.Drawing.Color.Black;
      this.groupBox1.Controls.Add(this.labelFirefile);
      this.groupBox1.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox1.ForeColor = System.Drawing.Color.White;
      this.groupBox1.Location = new System.Drawing.Point(6, 169);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(275, 165);
      this.groupBox1.TabIndex = 21;
      this.groupBox1.TabStop = false;
      this.groupBox1.Tag = "";
      this.groupBox1.Text = "Detalles";
      // 
      // labelFirefile
      // 
      this.labelFirefile.AutoSize = true;
      this.labelFirefile.BackColor = System.Drawing.Color.Black;
      this.labelFirefile.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFirefile.ForeColor = System.Drawing.Color.White;
      this.labelFirefile.Location = new System.Drawing.Point(6, 18);
      this.labelFirefile.Name = "labelFirefile";
      this.labelFirefile.Size = new System.Drawing.Size(65, 19);
      this.labelFirefile.TabIndex = 16;
      this.labelFirefile.Tag = "Datos del archivo seleccionado";
      this.labelFirefile.Text = "-------";
      // 
      // nudmasmenos
      // 
      this.nudmasmenos.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.nudmasmenos.Location = new System.Drawing.Point(468, 207);
      this.nudmasmenos.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
      this.nudmasmenos.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.nudmasmenos.Name = "nudmasmenos";
      this.nudmasmenos.Size = new System.Drawing.Size(39, 23);
      this.nudmasmenos.TabIndex = 19;
      this.nudmasmenos.Tag = "Rango vuelta lógica";
      this.nudmasmenos.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
      this.nudmasmenos.ValueChanged += new System.EventHandler(this.nudmasmenos_ValueChanged);
      // 
      // listBoxHLG
      // 
      this.listBoxHLG.AllowDrop = true;
      this.listBoxHLG.BackColor = System.Drawing.Color.Black;
      this.listBoxHLG.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.listBoxHLG.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listBoxHLG.ForeColor = System.Drawing.Color.White;
      this.listBoxHLG.FormattingEnabled = true;
      this.listBoxHLG.ItemHeight = 19;
      this.listBoxHLG.Location = new System.Drawing.Point(6, 19);
      this.listBoxHLG.Name = "listBoxHLG";
      this.listBoxHLG.Size = new System.Drawing.Size(501, 135);
      this.listBoxHLG.TabIndex = 15;
      this.listBoxHLG.Tag = "Archivos cargados";
      this.listBoxHLG.SelectedIndexChanged += new System.EventHandler(this.listBoxHLG_SelectedIndexChanged);
      this.listBoxHLG.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxHLG_DragDrop);
      this.listBoxHLG.DragEnter += new System.Windows.Forms.DragEventHandler(this.listBoxHLG_DragEnter);
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.BackColor = System.Drawing.Color.Black;
      this.label2.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.Location = new System.Drawing.Point(437, 207);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(26, 19);
      this.label2.TabIndex = 20;
      this.label2.Text = "+-";
      // 
      // buttonQuitarHLG
      // 
      this.buttonQuitarHLG.BackColor = System.Drawing.Color.Black;
      this.buttonQuitarHLG.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.buttonQuitarHLG.Enabled = false;
      this.buttonQuitarHLG.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonQuitarHLG.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonQuitarHLG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonQuitarHLG.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonQuitarHLG.ForeColor = System.Drawing.Color.White;
      this.buttonQuitarHLG.Image = ((System.Drawing.Image)(resources.GetObject("buttonQuitarHLG.Image")));
      this.buttonQuitarHLG.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonQuitarHLG.Location = new System.Drawing.Point(206, 340);
      this.buttonQuitarHLG.Name = "buttonQuitarHLG";
      this.buttonQuitarHLG.Size = new System.Drawing.Size(75, 75);
      this.buttonQuitarHLG.TabIndex = 7;
      this.buttonQuitarHLG.Tag = "Quitar archivo de la lista";
      this.buttonQuitarHLG.Text = "QUITAR";
      this.buttonQuitarHLG.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonQuitarHLG.UseVisualStyleBackColor = false;
      this.buttonQuitarHLG.Click += new System.EventHandler(this.buttonQuitarHLG_Click);
      // 
      // nudVCreible
      // 
      this.nudVCreible.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.nudVCreible.Location = new System.Drawing.Point(468, 181);
      this.nudVCreible.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.nudVCreible.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
      this.nudVCreible.Name = "nudVCreible";
      this.nudVCreible.Size = new System.Drawing.Size(39, 23);
      this.nudVCreible.TabIndex = 17;
      this.nudVCreible.Tag = "Vuelta lógica en segundos";
      this.nudVCreible.Value = new decimal(new int[] {
            90,
            0,
            0,
            0});
      this.nudVCreible.ValueChanged += new System.EventHandler(this.nudVCreible_ValueChanged);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.BackColor = System.Drawing.Color.Black;
      this.label1.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(287, 178);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(159, 19);
      this.label1.TabIndex = 18;
      this.label1.Text = "Vuelta lógica(seg.)";
      // 
      // labelBateria
      // 
      this.labelBateria.AutoSize = true;
      this.labelBateria.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labelBateria.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelBateria.ForeColor = System.Drawing.Color.White;
      this.labelBateria.Location = new System.Drawing.Point(407, 530);
      this.labelBateria.Name = "labelBateria";
      this.labelBateria.Size = new System.Drawing.Size(57, 16);
      this.labelBateria.TabIndex = 76;
      this.labelBateria.Text = "Batería";
      this.labelBateria.Click += new System.EventHandler(this.label7_Click);
      // 
      // progressBarnivelbateria
      // 
      this.progressBarnivelbateria.BackColor = System.Drawing.Color.Black;
      this.progressBarnivelbateria.ForeColor = System.Drawing.Color.Silver;
      this.progressBarnivelbateria.Location = new System.Drawing.Point(272, 530);
      this.progressBarnivelbateria.Maximum = 110;
      this.progressBarnivelbateria.Name = "progressBarnivelbateria";
      this.progressBarnivelbateria.Size = new System.Drawing.Size(129, 15);
      this.progressBarnivelbateria.TabIndex = 75;
      // 
      // progressBarbajada
      // 
      this.progressBarbajada.BackColor = System.Drawing.Color.Black;
      this.progressBarbajada.ForeColor = System.Drawing.Color.Silver;
      this.progressBarbajada.Location = new System.Drawing.Point(272, 467);
      this.progressBarbajada.Maximum = 2093057;
      this.progressBarbajada.Name = "progressBarbajada";
      this.progressBarbajada.Size = new System.Drawing.Size(129, 15);
      this.progressBarbajada.TabIndex = 31;
      this.progressBarbajada.Visible = false;
      // 
      // checkBoxborrarmemoria
      // 
      this.checkBoxborrarmemoria.AutoSize = true;
      this.checkBoxborrarmemoria.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxborrarmemoria.ForeColor = System.Drawing.Color.White;
      this.checkBoxborrarmemoria.Location = new System.Drawing.Point(518, 469);
      this.checkBoxborrarmemoria.Name = "checkBoxborrarmemoria";
      this.checkBoxborrarmemoria.Size = new System.Drawing.Size(214, 20);
      this.checkBoxborrarmemoria.TabIndex = 30;
      this.checkBoxborrarmemoria.Text = "BORRAR DESPUES DE BAJAR";
      this.checkBoxborrarmemoria.UseVisualStyleBackColor = true;
      this.checkBoxborrarmemoria.Visible = false;
      this.checkBoxborrarmemoria.CheckedChanged += new System.EventHandler(this.checkBoxborrarmemoria_CheckedChanged);
      // 
      // progressBarmem
      // 
      this.progressBarmem.BackColor = System.Drawing.Color.Black;
      this.progressBarmem.ForeColor = System.Drawing.Color.Silver;
      this.progressBarmem.Location = new System.Drawing.Point(272, 488);
      this.progressBarmem.Maximum = 2093057;
      this.progressBarmem.Name = "progressBarmem";
      this.progressBarmem.Size = new System.Drawing.Size(129, 15);
      this.progressBarmem.TabIndex = 26;
      this.progressBarmem.Visible = false;
      // 
      // labelestado
      // 
      this.labelestado.AutoSize = true;
      this.labelestado.BackColor = System.Drawing.Color.Black;
      this.labelestado.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelestado.ForeColor = System.Drawing.Color.White;
      this.labelestado.Location = new System.Drawing.Point(6, 547);
      this.labelestado.Name = "labelestado";
      this.labelestado.Size = new System.Drawing.Size(152, 19);
      this.labelestado.TabIndex = 25;
      this.labelestado.Text = "DESCONECTADO";
      // 
      // labellogs
      // 
      this.labellogs.AutoSize = true;
      this.labellogs.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labellogs.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labellogs.ForeColor = System.Drawing.Color.White;
      this.labellogs.Location = new System.Drawing.Point(407, 467);
      this.labellogs.Name = "labellogs";
      this.labellogs.Size = new System.Drawing.Size(51, 16);
      this.labellogs.TabIndex = 27;
      this.labellogs.Text = "#HLGs";
      this.labellogs.Visible = false;
      // 
      // bbajar
      // 
      this.bbajar.BackColor = System.Drawing.Color.Black;
      this.bbajar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.bbajar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bbajar.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.bbajar.ForeColor = System.Drawing.Color.White;
      this.bbajar.Image = global::WelleNor.Properties.Resources.bbajarusb;
      this.bbajar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.bbajar.Location = new System.Drawing.Point(110, 467);
      this.bbajar.Name = "bbajar";
      this.bbajar.Size = new System.Drawing.Size(75, 75);
      this.bbajar.TabIndex = 23;
      this.bbajar.Tag = "Bajar Datos vía USB";
      this.bbajar.Text = "Bajar";
      this.bbajar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.bbajar.UseVisualStyleBackColor = false;
      this.bbajar.Visible = false;
      this.bbajar.Click += new System.EventHandler(this.bbajar_Click);
      // 
      // groupBoxPAR
      // 
      this.groupBoxPAR.Controls.Add(this.comboBoxPars);
      this.groupBoxPAR.Controls.Add(this.scopecir);
      this.groupBoxPAR.Controls.Add(this.labelPAR);
      this.groupBoxPAR.Controls.Add(this.cBProxima);
      this.groupBoxPAR.Controls.Add(this.buttonCrearPAR);
      this.groupBoxPAR.Controls.Add(this.buttonCerrarPAR);
      this.groupBoxPAR.Controls.Add(this.buttonAbrirPAR);
      this.groupBoxPAR.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBoxPAR.ForeColor = System.Drawing.Color.White;
      this.groupBoxPAR.Location = new System.Drawing.Point(529, 6);
      this.groupBoxPAR.Name = "groupBoxPAR";
      this.groupBoxPAR.Size = new System.Drawing.Size(440, 422);
      this.groupBoxPAR.TabIndex = 1;
      this.groupBoxPAR.TabStop = false;
      this.groupBoxPAR.Text = "Archivo .PAR";
      // 
      // comboBoxPars
      // 
      this.comboBoxPars.BackColor = System.Drawing.Color.Black;
      this.comboBoxPars.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxPars.Enabled = false;
      this.comboBoxPars.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.comboBoxPars.Font = new System.Drawing.Font("Russo One", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comboBoxPars.ForeColor = System.Drawing.Color.White;
      this.comboBoxPars.FormattingEnabled = true;
      this.comboBoxPars.Location = new System.Drawing.Point(6, 19);
      this.comboBoxPars.Name = "comboBoxPars";
      this.comboBoxPars.Size = new System.Drawing.Size(427, 26);
      this.comboBoxPars.TabIndex = 21;
      this.comboBoxPars.SelectedIndexChanged += new System.EventHandler(this.comboBoxPars_SelectedIndexChanged);
      this.comboBoxPars.SelectedValueChanged += new System.EventHandler(this.comboBoxPars_SelectedValueChanged);
      // 
      // scopecir
      // 
      this.scopecir.BackColor = System.Drawing.Color.Black;
      this.scopecir.Cursor = System.Windows.Forms.Cursors.Default;
      scopecirInternalInternalDataBorderInternalColor.Color = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalInternalData.Background = scopecirInternalInternalDataBorderInternalColor;
      scopecirInternalInternalDataBorderInternalPen.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(0, 0, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
      scopecirInternalInternalData.Border = scopecirInternalInternalDataBorderInternalPen;
      scopecirInternalInternalData.InternalData = (Vcl.VclBinaryData)(resources.GetObject("scopeDataView2.InternalData"));
      this.scopecir.DataView = scopecirInternalInternalData;
      scopecirInternalHighlightingInternalChannelLinks.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlighting.ChannelLinks = scopecirInternalHighlightingInternalChannelLinks;
      scopecirInternalHighlightingInternalChannels.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlightingInternalChannels.HiglightFromLegend = false;
      scopecirInternalHighlightingInternalChannels.HiglightLegendButton = false;
      scopecirInternalHighlighting.Channels = scopecirInternalHighlightingInternalChannels;
      scopecirInternalHighlightingInternalCursorLinks.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlighting.CursorLinks = scopecirInternalHighlightingInternalCursorLinks;
      scopecirInternalHighlightingInternalCursors.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlightingInternalCursors.HiglightFromLegend = false;
      scopecirInternalHighlightingInternalCursors.HiglightFromMouse = false;
      scopecirInternalHighlightingInternalCursors.HiglightLegendButton = false;
      scopecirInternalHighlighting.Cursors = scopecirInternalHighlightingInternalCursors;
      scopecirInternalHighlightingInternalEllipses.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlighting.Ellipses = scopecirInternalHighlightingInternalEllipses;
      scopecirInternalHighlightingInternalMarkers.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlighting.Markers = scopecirInternalHighlightingInternalMarkers;
      scopecirInternalMouseHitPoint.Color = System.Drawing.Color.FromArgb(255, 0, 0);
      scopecirInternalMouseHitPoint.Enabled = false;
      scopecirInternalMouseHitPointInternalPointLabel.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
      scopecirInternalMouseHitPointInternalPointLabel.Text = "";
      scopecirInternalMouseHitPointInternalPointLabel.Visible = false;
      scopecirInternalMouseHitPoint.PointLabel = scopecirInternalMouseHitPointInternalPointLabel;
      scopecirInternalHighlighting.MouseHitPoint = scopecirInternalMouseHitPoint;
      scopecirInternalHighlightingInternalZones.Color = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalHighlighting.Zones = scopecirInternalHighlightingInternalZones;
      this.scopecir.Highlighting = scopecirInternalHighlighting;
      ((OpenWire.Proxy.PinBase)(scopecirInternalInputPins)).ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList3.ConnectionData")));
      this.scopecir.InputPins = scopecirInternalInputPins;
      this.scopecir.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopecir.InternalData")));
      scopecirInternalLegend.Align = Mitov.PlotLab.ViewAlign.Right;
      scopecirInternalLegendInternalBackground.Color = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalLegend.Background = scopecirInternalLegendInternalBackground;
      scopecirInternalLegendInternalButtons.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalLegendInternalButtons.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalLegendInternalButtons.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalLegendInternalButtons.Enabled = false;
      scopecirInternalLegendInternalButtons.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalLegendInternalButtons.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalLegendInternalButtons.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
      scopecirInternalLegendInternalButtons.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalLegendInternalButtons.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalLegend.Buttons = scopecirInternalLegendInternalButtons;
      scopecirInternalLegendInternalChannelLinksInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalChannelLinksInternalCaption.Text = "";
      scopecirInternalLegendInternalChannelLinks.Caption = scopecirInternalLegendInternalChannelLinksInternalCaption;
      scopecirInternalLegend.ChannelLinks = scopecirInternalLegendInternalChannelLinks;
      scopecirInternalLegendInternalChannelsInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalChannelsInternalCaption.Text = "";
      scopecirInternalLegendInternalChannels.Caption = scopecirInternalLegendInternalChannelsInternalCaption;
      scopecirInternalLegend.Channels = scopecirInternalLegendInternalChannels;
      scopecirInternalLegendInternalCursorLinksInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalCursorLinksInternalCaption.Text = "";
      scopecirInternalLegendInternalCursorLinks.Caption = scopecirInternalLegendInternalCursorLinksInternalCaption;
      scopecirInternalLegend.CursorLinks = scopecirInternalLegendInternalCursorLinks;
      scopecirInternalLegendInternalCursorsInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalCursorsInternalCaption.Text = "";
      scopecirInternalLegendInternalCursors.Caption = scopecirInternalLegendInternalCursorsInternalCaption;
      scopecirInternalLegend.Cursors = scopecirInternalLegendInternalCursors;
      scopecirInternalLegendInternalEllipsesInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalEllipsesInternalCaption.Text = "";
      scopecirInternalLegendInternalEllipses.Caption = scopecirInternalLegendInternalEllipsesInternalCaption;
      scopecirInternalLegend.Ellipses = scopecirInternalLegendInternalEllipses;
      scopecirInternalLegend.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
      scopecirInternalLegend.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView2.InternalData")));
      scopecirInternalLegendInternalMarkerGroupsInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalMarkerGroupsInternalCaption.Text = "";
      scopecirInternalLegendInternalMarkerGroups.Caption = scopecirInternalLegendInternalMarkerGroupsInternalCaption;
      scopecirInternalLegend.MarkerGroups = scopecirInternalLegendInternalMarkerGroups;
      scopecirInternalLegendInternalItemsWidth.Size = ((uint)(100u));
      scopecirInternalLegend.ViewSize = scopecirInternalLegendInternalItemsWidth;
      scopecirInternalLegend.Visible = false;
      scopecirInternalLegendInternalZonesInternalCaption.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
      scopecirInternalLegendInternalZonesInternalCaption.Text = "";
      scopecirInternalLegendInternalZones.Caption = scopecirInternalLegendInternalZonesInternalCaption;
      scopecirInternalLegend.Zones = scopecirInternalLegendInternalZones;
      this.scopecir.Legend = scopecirInternalLegend;
      this.scopecir.Location = new System.Drawing.Point(95, 97);
      this.scopecir.Margin = new System.Windows.Forms.Padding(0);
      this.scopecir.Name = "scopecir";
      this.scopecir.RefreshInterval = ((uint)(10u));
      this.scopecir.Size = new System.Drawing.Size(326, 317);
      this.scopecir.SizeLimit = 0;
      this.scopecir.TabIndex = 20;
      this.scopecir.Tag = "Trayectoria del archivo seleccionado";
      this.scopecir.Text = "Gráfico";
      scopecirInternalTitleInternalBackground.Color = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalTitle.Background = scopecirInternalTitleInternalBackground;
      scopecirInternalTitle.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 21, new Vcl.FontStyles(1));
      scopecirInternalTitle.Text = "Scope";
      scopecirInternalTitleInternalViewSize.Size = ((uint)(100u));
      scopecirInternalTitle.ViewSize = scopecirInternalTitleInternalViewSize;
      scopecirInternalTitle.Visible = false;
      this.scopecir.Title = scopecirInternalTitle;
      scopecirInternalToolBarInternalButtonsInternalCopy.Visible = false;
      scopecirInternalToolBarInternalButtons.Copy = scopecirInternalToolBarInternalButtonsInternalCopy;
      scopecirInternalToolBarInternalButtonsInternalHold.Visible = false;
      scopecirInternalToolBarInternalButtons.Hold = scopecirInternalToolBarInternalButtonsInternalHold;
      scopecirInternalToolBarInternalButtonsInternalPrint.Visible = false;
      scopecirInternalToolBarInternalButtons.Print = scopecirInternalToolBarInternalButtonsInternalPrint;
      scopecirInternalToolBarInternalButtonsInternalSave.Visible = false;
      scopecirInternalToolBarInternalButtons.Save = scopecirInternalToolBarInternalButtonsInternalSave;
      scopecirInternalToolBarInternalButtonsInternalSetup.Visible = false;
      scopecirInternalToolBarInternalButtons.Setup = scopecirInternalToolBarInternalButtonsInternalSetup;
      scopecirInternalToolBarInternalButtons.XYZoomOn = scopecirInternalToolBarInternalButtonsInternalXYZoomOn;
      scopecirInternalToolBarInternalButtons.ZoomIn = scopecirInternalToolBarInternalButtonsInternalZoomIn;
      scopecirInternalToolBarInternalButtons.ZoomMode = scopecirInternalToolBarInternalButtonsInternalZoomMode;
      scopecirInternalToolBarInternalButtonsInternalZoomNext.Visible = false;
      scopecirInternalToolBarInternalButtons.ZoomNext = scopecirInternalToolBarInternalButtonsInternalZoomNext;
      scopecirInternalToolBarInternalButtons.ZoomOff = scopecirInternalToolBarInternalButtonsInternalZoomOff;
      scopecirInternalToolBarInternalButtons.ZoomOut = scopecirInternalToolBarInternalButtonsInternalZoomOut;
      scopecirInternalToolBarInternalButtonsInternalZoomPrevious.Visible = false;
      scopecirInternalToolBarInternalButtons.ZoomPrevious = scopecirInternalToolBarInternalButtonsInternalZoomPrevious;
      scopecirInternalToolBar.Buttons = scopecirInternalToolBarInternalButtons;
      scopecirInternalToolBar.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalToolBar.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalToolBar.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalToolBar.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalToolBar.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalToolBar.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
      scopecirInternalToolBar.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalToolBar.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalToolBarInternalPosition.CoordinateMode = Mitov.SignalLab.CoordinateMode.InvertedBounds;
      scopecirInternalToolBarInternalPosition.HostView = Mitov.PlotLab.ToolBarHostView.Axis;
      scopecirInternalToolBar.Position = scopecirInternalToolBarInternalPosition;
      scopecirInternalToolBar.Visible = false;
      this.scopecir.ToolBar = scopecirInternalToolBar;
      scopecirInternalTrails.Color = System.Drawing.Color.FromArgb(0, 255, 255);
      scopecirInternalTrails.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
      this.scopecir.Trails = scopecirInternalTrails;
      this.scopecir.Visible = true;
      scopecirInternalXAxis.Align = Mitov.PlotLab.ViewAlign.Bottom;
      scopecirInternalXAxisInternalAxisLabel.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(1));
      scopecirInternalXAxisInternalAxisLabel.Text = "Distancia?";
      scopecirInternalXAxis.AxisLabel = scopecirInternalXAxisInternalAxisLabel;
      scopecirInternalXAxisInternalBackground.Color = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalXAxis.Background = scopecirInternalXAxisInternalBackground;
      scopecirInternalXAxisInternalButton.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalXAxisInternalButton.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
      scopecirInternalXAxisInternalButton.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalXAxisInternalButton.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalXAxis.Button = scopecirInternalXAxisInternalButton;
      scopecirInternalXAxis.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      scopecirInternalXAxis.CursorSettings = scopecirInternalXAxisInternalCursorSettings;
      scopecirInternalXAxisInternalDataViewInternalLines.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Dot, 1);
      scopecirInternalXAxisInternalDataViewInternalLines.Visible = false;
      scopecirInternalXAxisInternalDataView.Lines = scopecirInternalXAxisInternalDataViewInternalLines;
      scopecirInternalXAxisInternalDataViewInternalZeroLine.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(255, 255, 255), Vcl.PenMode.Copy, Vcl.PenStyle.DashDot, 1);
      scopecirInternalXAxisInternalDataViewInternalZeroLine.Visible = false;
      scopecirInternalXAxisInternalDataView.ZeroLine = scopecirInternalXAxisInternalDataViewInternalZeroLine;
      scopecirInternalXAxis.DataView = scopecirInternalXAxisInternalDataView;
      scopecirInternalXAxis.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
      scopecirInternalXAxisInternalFormat.Precision = 3;
      scopecirInternalXAxis.Format = scopecirInternalXAxisInternalFormat;
      scopecirInternalXAxis.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis2.InternalData")));
      scopecirInternalXAxisInternalMajorTicksInternalStartFrom.StartFrom = 0;
      scopecirInternalXAxisInternalMajorTicks.StartFrom = scopecirInternalXAxisInternalMajorTicksInternalStartFrom;
      scopecirInternalXAxisInternalMajorTicks.Step = 100;
      scopecirInternalXAxis.MajorTicks = scopecirInternalXAxisInternalMajorTicks;
      scopecirInternalXAxisInternalMax.DataValue = 1024;
      scopecirInternalXAxisInternalMax.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("maxScopeAxisValue2.InternalData")));
      scopecirInternalXAxisInternalMaxInternalRangeInternalHigh.Enabled = false;
      scopecirInternalXAxisInternalMaxInternalRangeInternalHigh.Value = 1000;
      scopecirInternalXAxisInternalMaxInternalRange.High = scopecirInternalXAxisInternalMaxInternalRangeInternalHigh;
      scopecirInternalXAxisInternalMaxInternalRangeInternalLow.Enabled = true;
      scopecirInternalXAxisInternalMaxInternalRangeInternalLow.Value = 0;
      scopecirInternalXAxisInternalMaxInternalRange.Low = scopecirInternalXAxisInternalMaxInternalRangeInternalLow;
      scopecirInternalXAxisInternalMax.Range = scopecirInternalXAxisInternalMaxInternalRange;
      scopecirInternalXAxisInternalMaxInternalTick.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue3.InternalData")));
      scopecirInternalXAxisInternalMaxInternalTick.Value = 1024;
      scopecirInternalXAxisInternalMax.Tick = scopecirInternalXAxisInternalMaxInternalTick;
      scopecirInternalXAxisInternalMax.Value = 1024;
      scopecirInternalXAxis.Max = scopecirInternalXAxisInternalMax;
      scopecirInternalXAxisInternalMaxSample.Value = ((uint)(1024u));
      scopecirInternalXAxis.MaxSample = scopecirInternalXAxisInternalMaxSample;
      scopecirInternalXAxisInternalMin.DataValue = 0;
      scopecirInternalXAxisInternalMin.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeAxisValue2.InternalData")));
      scopecirInternalXAxisInternalMinInternalRangeInternalHigh.Enabled = false;
      scopecirInternalXAxisInternalMinInternalRangeInternalHigh.Value = 1000;
      scopecirInternalXAxisInternalMinInternalRange.High = scopecirInternalXAxisInternalMinInternalRangeInternalHigh;
      scopecirInternalXAxisInternalMinInternalRangeInternalLow.Enabled = false;
      scopecirInternalXAxisInternalMinInternalRangeInternalLow.Value = -1000;
      scopecirInternalXAxisInternalMinInternalRange.Low = scopecirInternalXAxisInternalMinInternalRangeInternalLow;
      scopecirInternalXAxisInternalMin.Range = scopecirInternalXAxisInternalMinInternalRange;
      scopecirInternalXAxisInternalMinInternalTick.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue4.InternalData")));
      scopecirInternalXAxisInternalMinInternalTick.Value = 0;
      scopecirInternalXAxisInternalMin.Tick = scopecirInternalXAxisInternalMinInternalTick;
      scopecirInternalXAxisInternalMin.Value = 0;
      scopecirInternalXAxis.Min = scopecirInternalXAxisInternalMin;
      scopecirInternalXAxisInternalMinorTicks.Count = 0;
      scopecirInternalXAxis.MinorTicks = scopecirInternalXAxisInternalMinorTicks;
      scopecirInternalXAxis.TicksMode = Mitov.PlotLab.DisplayAxisTicksMode.Normal;
      scopecirInternalXAxisInternalToolBarInternalButtons.ZoomIn = scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomIn;
      scopecirInternalXAxisInternalToolBarInternalButtons.ZoomOff = scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomOff;
      scopecirInternalXAxisInternalToolBarInternalButtons.ZoomOneDir = scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomOneDir;
      scopecirInternalXAxisInternalToolBarInternalButtons.ZoomOut = scopecirInternalXAxisInternalToolBarInternalButtonsInternalZoomOut;
      scopecirInternalXAxisInternalToolBar.Buttons = scopecirInternalXAxisInternalToolBarInternalButtons;
      scopecirInternalXAxisInternalToolBar.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalXAxisInternalToolBar.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalXAxisInternalToolBar.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalXAxisInternalToolBar.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalXAxisInternalToolBar.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalXAxisInternalToolBar.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
      scopecirInternalXAxisInternalToolBar.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalXAxisInternalToolBar.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalXAxis.ToolBar = scopecirInternalXAxisInternalToolBar;
      scopecirInternalXAxis.TrackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalXAxisInternalUnitScale.Exponent = 0;
      scopecirInternalXAxis.UnitScale = scopecirInternalXAxisInternalUnitScale;
      scopecirInternalXAxisInternalViewSize.Size = ((uint)(100u));
      scopecirInternalXAxis.ViewSize = scopecirInternalXAxisInternalViewSize;
      scopecirInternalXAxis.Visible = false;
      scopecirInternalXAxisInternalZoomingInternalRangeInternalHigh.Enabled = true;
      scopecirInternalXAxisInternalZoomingInternalRangeInternalHigh.Value = 1000;
      scopecirInternalXAxisInternalZoomingInternalRange.High = scopecirInternalXAxisInternalZoomingInternalRangeInternalHigh;
      scopecirInternalXAxisInternalZoomingInternalRangeInternalLow.Enabled = true;
      scopecirInternalXAxisInternalZoomingInternalRangeInternalLow.Value = 0.0000001;
      scopecirInternalXAxisInternalZoomingInternalRange.Low = scopecirInternalXAxisInternalZoomingInternalRangeInternalLow;
      scopecirInternalXAxisInternalZooming.Range = scopecirInternalXAxisInternalZoomingInternalRange;
      scopecirInternalXAxis.Zooming = scopecirInternalXAxisInternalZooming;
      this.scopecir.XAxis = scopecirInternalXAxis;
      ((OpenWire.Proxy.PinBase)(scopecirInternalXInputPins)).ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList4.ConnectionData")));
      this.scopecir.XInputPins = scopecirInternalXInputPins;
      scopecirInternalYAxis.Align = Mitov.PlotLab.ViewAlign.Left;
      scopecirInternalYAxisInternalAutoScaling.MaxHistory = ((uint)(0u));
      scopecirInternalYAxisInternalAutoScalingInternalSpaceAbove.Space = ((uint)(20u));
      scopecirInternalYAxisInternalAutoScalingInternalSpaceAbove.Threshold = ((uint)(10u));
      scopecirInternalYAxisInternalAutoScaling.SpaceAbove = scopecirInternalYAxisInternalAutoScalingInternalSpaceAbove;
      scopecirInternalYAxisInternalAutoScalingInternalSpaceBelow.Space = ((uint)(20u));
      scopecirInternalYAxisInternalAutoScalingInternalSpaceBelow.Threshold = ((uint)(10u));
      scopecirInternalYAxisInternalAutoScaling.SpaceBelow = scopecirInternalYAxisInternalAutoScalingInternalSpaceBelow;
      scopecirInternalYAxis.AutoScaling = scopecirInternalYAxisInternalAutoScaling;
      scopecirInternalYAxisInternalAxisLabel.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(1));
      scopecirInternalYAxisInternalAxisLabel.Text = "RPM";
      scopecirInternalYAxis.AxisLabel = scopecirInternalYAxisInternalAxisLabel;
      scopecirInternalYAxisInternalBackground.Color = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalYAxis.Background = scopecirInternalYAxisInternalBackground;
      scopecirInternalYAxisInternalButton.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalYAxisInternalButton.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
      scopecirInternalYAxisInternalButton.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalYAxisInternalButton.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalYAxis.Button = scopecirInternalYAxisInternalButton;
      scopecirInternalYAxis.Color = System.Drawing.Color.FromArgb(255, 255, 255);
      scopecirInternalYAxis.CursorSettings = scopecirInternalYAxisInternalCursorSettings;
      scopecirInternalYAxisInternalDataViewInternalLines.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
      scopecirInternalYAxisInternalDataViewInternalLines.Visible = false;
      scopecirInternalYAxisInternalDataView.Lines = scopecirInternalYAxisInternalDataViewInternalLines;
      scopecirInternalYAxisInternalDataViewInternalZeroLine.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(255, 255, 255), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
      scopecirInternalYAxisInternalDataViewInternalZeroLine.Visible = false;
      scopecirInternalYAxisInternalDataView.ZeroLine = scopecirInternalYAxisInternalDataViewInternalZeroLine;
      scopecirInternalYAxis.DataView = scopecirInternalYAxisInternalDataView;
      scopecirInternalYAxis.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
      scopecirInternalYAxisInternalFormat.Precision = 3;
      scopecirInternalYAxis.Format = scopecirInternalYAxisInternalFormat;
      scopecirInternalYAxis.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis2.InternalData")));
      scopecirInternalYAxisInternalMajorTicksInternalStartFrom.StartFrom = 0;
      scopecirInternalYAxisInternalMajorTicks.StartFrom = scopecirInternalYAxisInternalMajorTicksInternalStartFrom;
      scopecirInternalYAxisInternalMajorTicks.Step = 10;
      scopecirInternalYAxis.MajorTicks = scopecirInternalYAxisInternalMajorTicks;
      scopecirInternalYAxisInternalMax.DataValue = 1000;
      scopecirInternalYAxisInternalMax.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue3.InternalData")));
      scopecirInternalYAxisInternalMaxInternalRangeInternalHigh.Enabled = false;
      scopecirInternalYAxisInternalMaxInternalRangeInternalHigh.Value = 1000;
      scopecirInternalYAxisInternalMaxInternalRange.High = scopecirInternalYAxisInternalMaxInternalRangeInternalHigh;
      scopecirInternalYAxisInternalMaxInternalRangeInternalLow.Enabled = false;
      scopecirInternalYAxisInternalMaxInternalRangeInternalLow.Value = -1000;
      scopecirInternalYAxisInternalMaxInternalRange.Low = scopecirInternalYAxisInternalMaxInternalRangeInternalLow;
      scopecirInternalYAxisInternalMax.Range = scopecirInternalYAxisInternalMaxInternalRange;
      scopecirInternalYAxisInternalMax.Value = 1000;
      scopecirInternalYAxis.Max = scopecirInternalYAxisInternalMax;
      scopecirInternalYAxisInternalMin.DataValue = -1000;
      scopecirInternalYAxisInternalMin.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue4.InternalData")));
      scopecirInternalYAxisInternalMinInternalRangeInternalHigh.Enabled = false;
      scopecirInternalYAxisInternalMinInternalRangeInternalHigh.Value = 1000;
      scopecirInternalYAxisInternalMinInternalRange.High = scopecirInternalYAxisInternalMinInternalRangeInternalHigh;
      scopecirInternalYAxisInternalMinInternalRangeInternalLow.Enabled = false;
      scopecirInternalYAxisInternalMinInternalRangeInternalLow.Value = -1000;
      scopecirInternalYAxisInternalMinInternalRange.Low = scopecirInternalYAxisInternalMinInternalRangeInternalLow;
      scopecirInternalYAxisInternalMin.Range = scopecirInternalYAxisInternalMinInternalRange;
      scopecirInternalYAxisInternalMin.Value = -1000;
      scopecirInternalYAxis.Min = scopecirInternalYAxisInternalMin;
      scopecirInternalYAxisInternalMinorTicks.Count = 0;
      scopecirInternalYAxis.MinorTicks = scopecirInternalYAxisInternalMinorTicks;
      scopecirInternalYAxisInternalToolBarInternalButtons.ZoomIn = scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomIn;
      scopecirInternalYAxisInternalToolBarInternalButtons.ZoomOff = scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomOff;
      scopecirInternalYAxisInternalToolBarInternalButtons.ZoomOneDir = scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomOneDir;
      scopecirInternalYAxisInternalToolBarInternalButtons.ZoomOut = scopecirInternalYAxisInternalToolBarInternalButtonsInternalZoomOut;
      scopecirInternalYAxisInternalToolBar.Buttons = scopecirInternalYAxisInternalToolBarInternalButtons;
      scopecirInternalYAxisInternalToolBar.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalYAxisInternalToolBar.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
      scopecirInternalYAxisInternalToolBar.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalYAxisInternalToolBar.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalYAxisInternalToolBar.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalYAxisInternalToolBar.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
      scopecirInternalYAxisInternalToolBar.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
      scopecirInternalYAxisInternalToolBar.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
      scopecirInternalYAxis.ToolBar = scopecirInternalYAxisInternalToolBar;
      scopecirInternalYAxis.TrackColor = System.Drawing.Color.FromArgb(255, 255, 0);
      scopecirInternalYAxisInternalViewSize.Size = ((uint)(100u));
      scopecirInternalYAxis.ViewSize = scopecirInternalYAxisInternalViewSize;
      scopecirInternalYAxis.Visible = false;
      scopecirInternalYAxisInternalZoomingInternalRangeInternalHigh.Enabled = false;
      scopecirInternalYAxisInternalZoomingInternalRangeInternalHigh.Value = 100000000;
      scopecirInternalYAxisInternalZoomingInternalRange.High = scopecirInternalYAxisInternalZoomingInternalRangeInternalHigh;
      scopecirInternalYAxisInternalZoomingInternalRangeInternalLow.Enabled = false;
      scopecirInternalYAxisInternalZoomingInternalRangeInternalLow.Value = 0.0000001;
      scopecirInternalYAxisInternalZoomingInternalRange.Low = scopecirInternalYAxisInternalZoomingInternalRangeInternalLow;
      scopecirInternalYAxisInternalZooming.Range = scopecirInternalYAxisInternalZoomingInternalRange;
      scopecirInternalYAxis.Zooming = scopecirInternalYAxisInternalZooming;
      this.scopecir.YAxis = scopecirInternalYAxis;
      scopecirInternalZooming.HoldOnZoom = false;
      scopecirInternalZooming.KeyboardZoom = false;
      scopecirInternalZooming.MouseWheelEnabled = false;
      scopecirInternalZooming.MouseZoom = false;
      scopecirInternalZooming.SelectionColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.scopecir.Zooming = scopecirInternalZooming;
      // 
      // labelPAR
      // 
      this.labelPAR.AutoSize = true;
      this.labelPAR.BackColor = System.Drawing.Color.Black;
      this.labelPAR.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelPAR.Location = new System.Drawing.Point(6, 74);
      this.labelPAR.Name = "labelPAR";
      this.labelPAR.Size = new System.Drawing.Size(175, 19);
      this.labelPAR.TabIndex = 19;
      this.labelPAR.Text = "Archivo de parciales";
      // 
      // cBProxima
      // 
      this.cBProxima.AutoSize = true;
      this.cBProxima.Enabled = false;
      this.cBProxima.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.cBProxima.Location = new System.Drawing.Point(6, 51);
      this.cBProxima.Name = "cBProxima";
      this.cBProxima.Size = new System.Drawing.Size(242, 20);
      this.cBProxima.TabIndex = 12;
      this.cBProxima.Tag = "Carga el archivo PAR automáticamente la próxima vez";
      this.cBProxima.Text = "Próxima vez cargar este archivo";
      this.cBProxima.UseVisualStyleBackColor = true;
      this.cBProxima.CheckedChanged += new System.EventHandler(this.cBProxima_CheckedChanged);
      // 
      // buttonCrearPAR
      // 
      this.buttonCrearPAR.BackColor = System.Drawing.Color.Black;
      this.buttonCrearPAR.Enabled = false;
      this.buttonCrearPAR.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonCrearPAR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonCrearPAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonCrearPAR.ForeColor = System.Drawing.Color.White;
      this.buttonCrearPAR.Image = global::WelleNor.Properties.Resources.bcrearpar;
      this.buttonCrearPAR.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonCrearPAR.Location = new System.Drawing.Point(6, 339);
      this.buttonCrearPAR.Name = "buttonCrearPAR";
      this.buttonCrearPAR.Size = new System.Drawing.Size(75, 75);
      this.buttonCrearPAR.TabIndex = 8;
      this.buttonCrearPAR.Tag = "Crear archivo PAR";
      this.buttonCrearPAR.Text = "Crear";
      this.buttonCrearPAR.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonCrearPAR.UseVisualStyleBackColor = false;
      this.buttonCrearPAR.Click += new System.EventHandler(this.buttonCrearPAR_Click1);
      // 
      // buttonCerrarPAR
      // 
      this.buttonCerrarPAR.BackColor = System.Drawing.Color.Black;
      this.buttonCerrarPAR.Enabled = false;
      this.buttonCerrarPAR.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonCerrarPAR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonCerrarPAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonCerrarPAR.ForeColor = System.Drawing.Color.White;
      this.buttonCerrarPAR.Image = global::WelleNor.Properties.Resources.bquitarpar;
      this.buttonCerrarPAR.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonCerrarPAR.Location = new System.Drawing.Point(6, 218);
      this.buttonCerrarPAR.Name = "buttonCerrarPAR";
      this.buttonCerrarPAR.Size = new System.Drawing.Size(75, 75);
      this.buttonCerrarPAR.TabIndex = 6;
      this.buttonCerrarPAR.Tag = "Cerrar archivo PAR";
      this.buttonCerrarPAR.Text = "Cerrar";
      this.buttonCerrarPAR.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonCerrarPAR.UseVisualStyleBackColor = false;
      this.buttonCerrarPAR.Click += new System.EventHandler(this.buttonCerrarPAR_Click);
      // 
      // buttonAbrirPAR
      // 
      this.buttonAbrirPAR.BackColor = System.Drawing.Color.Black;
      this.buttonAbrirPAR.Enabled = false;
      this.buttonAbrirPAR.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonAbrirPAR.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonAbrirPAR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonAbrirPAR.ForeColor = System.Drawing.Color.White;
      this.buttonAbrirPAR.Image = global::WelleNor.Properties.Resources.bcargarpar;
      this.buttonAbrirPAR.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonAbrirPAR.Location = new System.Drawing.Point(6, 97);
      this.buttonAbrirPAR.Name = "buttonAbrirPAR";
      this.buttonAbrirPAR.Size = new System.Drawing.Size(75, 75);
      this.buttonAbrirPAR.TabIndex = 0;
      this.buttonAbrirPAR.Tag = "Abrir archivo PAR";
      this.buttonAbrirPAR.Text = "Abrir";
      this.buttonAbrirPAR.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonAbrirPAR.UseVisualStyleBackColor = false;
      this.buttonAbrirPAR.Click += new System.EventHandler(this.buttonAbrirPAR_Click);
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      this.openFileDialog1.Multiselect = true;
      // 
      // buttonAceptar
      // 
      this.buttonAceptar.BackColor = System.Drawing.Color.Black;
      this.buttonAceptar.Enabled = false;
      this.buttonAceptar.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonAceptar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonAceptar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonAceptar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.buttonAceptar.ForeColor = System.Drawing.Color.White;
      this.buttonAceptar.Image = global::WelleNor.Properties.Resources.bok;
      this.buttonAceptar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonAceptar.Location = new System.Drawing.Point(829, 520);
      this.buttonAceptar.Name = "buttonAceptar";
      this.buttonAceptar.Size = new System.Drawing.Size(75, 75);
      this.buttonAceptar.TabIndex = 4;
      this.buttonAceptar.Text = "Aceptar";
      this.buttonAceptar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonAceptar.UseVisualStyleBackColor = false;
      this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
      // 
      // botonCancelar
      // 
      this.botonCancelar.BackColor = System.Drawing.Color.Black;
      this.botonCancelar.Enabled = false;
      this.botonCancelar.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.botonCancelar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.botonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.botonCancelar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.botonCancelar.ForeColor = System.Drawing.Color.White;
      this.botonCancelar.Image = global::WelleNor.Properties.Resources.bcancelar;
      this.botonCancelar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.botonCancelar.Location = new System.Drawing.Point(910, 520);
      this.botonCancelar.Name = "botonCancelar";
      this.botonCancelar.Size = new System.Drawing.Size(75, 75);
      this.botonCancelar.TabIndex = 7;
      this.botonCancelar.Text = "Cancelar";
      this.botonCancelar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.botonCancelar.UseVisualStyleBackColor = false;
      this.botonCancelar.Click += new System.EventHandler(this.botonCancelar_Click);
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
      this.tabControl1.Controls.Add(this.tabCIR);
      this.tabControl1.Controls.Add(this.tabACE);
      this.tabControl1.Controls.Add(this.tabFRE);
      this.tabControl1.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tabControl1.ImageList = this.imageListOpenPro;
      this.tabControl1.Location = new System.Drawing.Point(2, 1);
      this.tabControl1.Margin = new System.Windows.Forms.Padding(1);
      this.tabControl1.Multiline = true;
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.Padding = new System.Drawing.Point(6, 2);
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(983, 461);
      this.tabControl1.TabIndex = 23;
      // 
      // tabCIR
      // 
      this.tabCIR.BackColor = System.Drawing.Color.Black;
      this.tabCIR.Controls.Add(this.groupBoxPAR);
      this.tabCIR.Controls.Add(this.groupBoxArchivoHLG);
      this.tabCIR.ForeColor = System.Drawing.Color.White;
      this.tabCIR.ImageIndex = 0;
      this.tabCIR.Location = new System.Drawing.Point(4, 24);
      this.tabCIR.Name = "tabCIR";
      this.tabCIR.Padding = new System.Windows.Forms.Padding(3);
      this.tabCIR.Size = new System.Drawing.Size(975, 433);
      this.tabCIR.TabIndex = 0;
      this.tabCIR.Text = "CIRCUITO";
      this.tabCIR.Click += new System.EventHandler(this.tabCIR_Click);
      // 
      // tabACE
      // 
      this.tabACE.BackColor = System.Drawing.Color.Black;
      this.tabACE.Controls.Add(this.gbTestACE);
      this.tabACE.Controls.Add(this.groupBox3);
      this.tabACE.ImageIndex = 1;
      this.tabACE.Location = new System.Drawing.Point(4, 24);
      this.tabACE.Name = "tabACE";
      this.tabACE.Padding = new System.Windows.Forms.Padding(3);
      this.tabACE.Size = new System.Drawing.Size(975, 433);
      this.tabACE.TabIndex = 1;
      this.tabACE.Text = "TEST DE ACELERACIÓN";
      this.tabACE.Click += new System.EventHandler(this.tabPage2_Click);
      // 
      // gbTestACE
      // 
      this.gbTestACE.Controls.Add(this.labelcanal);
      this.gbTestACE.Controls.Add(this.label10);
      this.gbTestACE.Controls.Add(this.labelinicio);
      this.gbTestACE.Controls.Add(this.labelcada);
      this.gbTestACE.Controls.Add(this.labelfin);
      this.gbTestACE.Controls.Add(this.label5);
      this.gbTestACE.Controls.Add(this.label11);
      this.gbTestACE.Controls.Add(this.label4);
      this.gbTestACE.Controls.Add(this.pictureBox1);
      this.gbTestACE.Controls.Add(this.label12);
      this.gbTestACE.Controls.Add(this.label3);
      this.gbTestACE.Controls.Add(this.nudRPMfinalenmetros);
      this.gbTestACE.Controls.Add(this.bCorrerTest);
      this.gbTestACE.Controls.Add(this.numericUpDowndistanciafinal);
      this.gbTestACE.Controls.Add(this.nudRPMinicio);
      this.gbTestACE.Controls.Add(this.numericUpDownVeloInicio);
      this.gbTestACE.Controls.Add(this.rbRPMDIST);
      this.gbTestACE.Controls.Add(this.radioButton1);
      this.gbTestACE.Controls.Add(this.rb80500);
      this.gbTestACE.Controls.Add(this.rb60500);
      this.gbTestACE.Controls.Add(this.rb0250);
      this.gbTestACE.Controls.Add(this.rb0402);
      this.gbTestACE.Controls.Add(this.rb801000);
      this.gbTestACE.Controls.Add(this.rb601000);
      this.gbTestACE.Enabled = false;
      this.gbTestACE.ForeColor = System.Drawing.Color.White;
      this.gbTestACE.Location = new System.Drawing.Point(303, 6);
      this.gbTestACE.Name = "gbTestACE";
      this.gbTestACE.Size = new System.Drawing.Size(663, 411);
      this.gbTestACE.TabIndex = 2;
      this.gbTestACE.TabStop = false;
      this.gbTestACE.Text = "Test";
      // 
      // labelcanal
      // 
      this.labelcanal.AutoSize = true;
      this.labelcanal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelcanal.Location = new System.Drawing.Point(55, 168);
      this.labelcanal.Name = "labelcanal";
      this.labelcanal.Size = new System.Drawing.Size(52, 20);
      this.labelcanal.TabIndex = 50;
      this.labelcanal.Tag = "Canal testeado";
      this.labelcanal.Text = "canal";
      // 
      // label10
      // 
      this.label10.AutoSize = true;
      this.label10.Enabled = false;
      this.label10.Location = new System.Drawing.Point(331, 93);
      this.label10.Name = "label10";
      this.label10.Size = new System.Drawing.Size(28, 13);
      this.label10.TabIndex = 41;
      this.label10.Text = "mts";
      // 
      // labelinicio
      // 
      this.labelinicio.AutoSize = true;
      this.labelinicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelinicio.Location = new System.Drawing.Point(22, 213);
      this.labelinicio.Name = "labelinicio";
      this.labelinicio.Size = new System.Drawing.Size(50, 20);
      this.labelinicio.TabIndex = 47;
      this.labelinicio.Tag = "Condición de inicio";
      this.labelinicio.Text = "inicio";
      // 
      // labelcada
      // 
      this.labelcada.AutoSize = true;
      this.labelcada.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelcada.Location = new System.Drawing.Point(236, 376);
      this.labelcada.Name = "labelcada";
      this.labelcada.Size = new System.Drawing.Size(62, 20);
      this.labelcada.TabIndex = 48;
      this.labelcada.Tag = "Distancia automática entre parciales (mts)";
      this.labelcada.Text = "parcial";
      // 
      // labelfin
      // 
      this.labelfin.AutoSize = true;
      this.labelfin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelfin.Location = new System.Drawing.Point(470, 305);
      this.labelfin.Name = "labelfin";
      this.labelfin.Size = new System.Drawing.Size(29, 20);
      this.labelfin.TabIndex = 49;
      this.labelfin.Tag = "Condición de fin";
      this.labelfin.Text = "fin";
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Enabled = false;
      this.label5.Location = new System.Drawing.Point(331, 44);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(28, 13);
      this.label5.TabIndex = 41;
      this.label5.Text = "mts";
      // 
      // label11
      // 
      this.label11.AutoSize = true;
      this.label11.Enabled = false;
      this.label11.Location = new System.Drawing.Point(228, 93);
      this.label11.Name = "label11";
      this.label11.Size = new System.Drawing.Size(46, 13);
      this.label11.TabIndex = 40;
      this.label11.Text = "RPM a:";
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Enabled = false;
      this.label4.Location = new System.Drawing.Point(228, 44);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(49, 13);
      this.label4.TabIndex = 40;
      this.label4.Text = "Km/h a:";
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::WelleNor.Properties.Resources.test;
      this.pictureBox1.Location = new System.Drawing.Point(17, 162);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(527, 243);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBox1.TabIndex = 46;
      this.pictureBox1.TabStop = false;
      // 
      // label12
      // 
      this.label12.AutoSize = true;
      this.label12.Enabled = false;
      this.label12.Location = new System.Drawing.Point(148, 91);
      this.label12.Name = "label12";
      this.label12.Size = new System.Drawing.Size(24, 13);
      this.label12.TabIndex = 39;
      this.label12.Text = "de:";
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Enabled = false;
      this.label3.Location = new System.Drawing.Point(148, 42);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(24, 13);
      this.label3.TabIndex = 39;
      this.label3.Text = "de:";
      // 
      // nudRPMfinalenmetros
      // 
      this.nudRPMfinalenmetros.BackColor = System.Drawing.Color.Black;
      this.nudRPMfinalenmetros.Enabled = false;
      this.nudRPMfinalenmetros.ForeColor = System.Drawing.Color.White;
      this.nudRPMfinalenmetros.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.nudRPMfinalenmetros.Location = new System.Drawing.Point(277, 89);
      this.nudRPMfinalenmetros.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
      this.nudRPMfinalenmetros.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.nudRPMfinalenmetros.Name = "nudRPMfinalenmetros";
      this.nudRPMfinalenmetros.Size = new System.Drawing.Size(56, 21);
      this.nudRPMfinalenmetros.TabIndex = 38;
      this.nudRPMfinalenmetros.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.nudRPMfinalenmetros.ValueChanged += new System.EventHandler(this.nudRPMfinalenmetros_ValueChanged);
      // 
      // bCorrerTest
      // 
      this.bCorrerTest.BackColor = System.Drawing.Color.Black;
      this.bCorrerTest.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.bCorrerTest.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.bCorrerTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bCorrerTest.ForeColor = System.Drawing.Color.White;
      this.bCorrerTest.Image = global::WelleNor.Properties.Resources.play;
      this.bCorrerTest.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.bCorrerTest.Location = new System.Drawing.Point(458, 42);
      this.bCorrerTest.Name = "bCorrerTest";
      this.bCorrerTest.Size = new System.Drawing.Size(75, 75);
      this.bCorrerTest.TabIndex = 42;
      this.bCorrerTest.Tag = "Corre el test seleccionado";
      this.bCorrerTest.Text = "Aplicar Test";
      this.bCorrerTest.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.bCorrerTest.UseVisualStyleBackColor = false;
      this.bCorrerTest.Click += new System.EventHandler(this.buttonCorrerTest_Click);
      // 
      // numericUpDowndistanciafinal
      // 
      this.numericUpDowndistanciafinal.BackColor = System.Drawing.Color.Black;
      this.numericUpDowndistanciafinal.Enabled = false;
      this.numericUpDowndistanciafinal.ForeColor = System.Drawing.Color.White;
      this.numericUpDowndistanciafinal.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.numericUpDowndistanciafinal.Location = new System.Drawing.Point(279, 40);
      this.numericUpDowndistanciafinal.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
      this.numericUpDowndistanciafinal.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
      this.numericUpDowndistanciafinal.Name = "numericUpDowndistanciafinal";
      this.numericUpDowndistanciafinal.Size = new System.Drawing.Size(54, 21);
      this.numericUpDowndistanciafinal.TabIndex = 38;
      this.numericUpDowndistanciafinal.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
      this.numericUpDowndistanciafinal.ValueChanged += new System.EventHandler(this.numericUpDowndistanciafinal_ValueChanged);
      // 
      // nudRPMinicio
      // 
      this.nudRPMinicio.BackColor = System.Drawing.Color.Black;
      this.nudRPMinicio.Enabled = false;
      this.nudRPMinicio.ForeColor = System.Drawing.Color.White;
      this.nudRPMinicio.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
      this.nudRPMinicio.Location = new System.Drawing.Point(176, 89);
      this.nudRPMinicio.Maximum = new decimal(new int[] {
            20000,
            0,
            0,
            0});
      this.nudRPMinicio.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
      this.nudRPMinicio.Name = "nudRPMinicio";
      this.nudRPMinicio.Size = new System.Drawing.Size(55, 21);
      this.nudRPMinicio.TabIndex = 37;
      this.nudRPMinicio.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
      this.nudRPMinicio.ValueChanged += new System.EventHandler(this.numericUpDown4_ValueChanged);
      // 
      // numericUpDownVeloInicio
      // 
      this.numericUpDownVeloInicio.BackColor = System.Drawing.Color.Black;
      this.numericUpDownVeloInicio.Enabled = false;
      this.numericUpDownVeloInicio.ForeColor = System.Drawing.Color.White;
      this.numericUpDownVeloInicio.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.numericUpDownVeloInicio.Location = new System.Drawing.Point(176, 40);
      this.numericUpDownVeloInicio.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
      this.numericUpDownVeloInicio.Name = "numericUpDownVeloInicio";
      this.numericUpDownVeloInicio.Size = new System.Drawing.Size(46, 21);
      this.numericUpDownVeloInicio.TabIndex = 37;
      this.numericUpDownVeloInicio.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
      this.numericUpDownVeloInicio.ValueChanged += new System.EventHandler(this.numericUpDownVeloInicio_ValueChanged);
      // 
      // rbRPMDIST
      // 
      this.rbRPMDIST.AutoSize = true;
      this.rbRPMDIST.Location = new System.Drawing.Point(151, 66);
      this.rbRPMDIST.Name = "rbRPMDIST";
      this.rbRPMDIST.Size = new System.Drawing.Size(99, 17);
      this.rbRPMDIST.TabIndex = 8;
      this.rbRPMDIST.Text = "Programable";
      this.rbRPMDIST.UseVisualStyleBackColor = true;
      this.rbRPMDIST.CheckedChanged += new System.EventHandler(this.rbRPMDIST_CheckedChanged);
      // 
      // radioButton1
      // 
      this.radioButton1.AutoSize = true;
      this.radioButton1.Location = new System.Drawing.Point(151, 19);
      this.radioButton1.Name = "radioButton1";
      this.radioButton1.Size = new System.Drawing.Size(99, 17);
      this.radioButton1.TabIndex = 8;
      this.radioButton1.Text = "Programable";
      this.radioButton1.UseVisualStyleBackColor = true;
      this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
      // 
      // rb80500
      // 
      this.rb80500.AutoSize = true;
      this.rb80500.Location = new System.Drawing.Point(6, 88);
      this.rb80500.Name = "rb80500";
      this.rb80500.Size = new System.Drawing.Size(121, 17);
      this.rb80500.TabIndex = 7;
      this.rb80500.Text = "80Km/h - 500mts";
      this.rb80500.UseVisualStyleBackColor = true;
      this.rb80500.CheckedChanged += new System.EventHandler(this.rb80500_CheckedChanged);
      // 
      // rb60500
      // 
      this.rb60500.AutoSize = true;
      this.rb60500.Location = new System.Drawing.Point(6, 65);
      this.rb60500.Name = "rb60500";
      this.rb60500.Size = new System.Drawing.Size(121, 17);
      this.rb60500.TabIndex = 6;
      this.rb60500.Text = "60Km/h - 500mts";
      this.rb60500.UseVisualStyleBackColor = true;
      this.rb60500.CheckedChanged += new System.EventHandler(this.rb60500_CheckedChanged);
      // 
      // rb0250
      // 
      this.rb0250.AutoSize = true;
      this.rb0250.Location = new System.Drawing.Point(6, 134);
      this.rb0250.Name = "rb0250";
      this.rb0250.Size = new System.Drawing.Size(113, 17);
      this.rb0250.TabIndex = 5;
      this.rb0250.Text = "0Km/h - 250mts";
      this.rb0250.UseVisualStyleBackColor = true;
      this.rb0250.CheckedChanged += new System.EventHandler(this.rb0250_CheckedChanged);
      // 
      // rb0402
      // 
      this.rb0402.AutoSize = true;
      this.rb0402.Location = new System.Drawing.Point(6, 111);
      this.rb0402.Name = "rb0402";
      this.rb0402.Size = new System.Drawing.Size(113, 17);
      this.rb0402.TabIndex = 4;
      this.rb0402.Text = "0Km/h - 402mts";
      this.rb0402.UseVisualStyleBackColor = true;
      this.rb0402.CheckedChanged += new System.EventHandler(this.rb0402_CheckedChanged);
      // 
      // rb801000
      // 
      this.rb801000.AutoSize = true;
      this.rb801000.Location = new System.Drawing.Point(6, 42);
      this.rb801000.Name = "rb801000";
      this.rb801000.Size = new System.Drawing.Size(125, 17);
      this.rb801000.TabIndex = 3;
      this.rb801000.Text = "80Km/h - 1000mts";
      this.rb801000.UseVisualStyleBackColor = true;
      this.rb801000.CheckedChanged += new System.EventHandler(this.rb801000_CheckedChanged);
      // 
      // rb601000
      // 
      this.rb601000.AutoSize = true;
      this.rb601000.Checked = true;
      this.rb601000.Location = new System.Drawing.Point(6, 19);
      this.rb601000.Name = "rb601000";
      this.rb601000.Size = new System.Drawing.Size(125, 17);
      this.rb601000.TabIndex = 2;
      this.rb601000.TabStop = true;
      this.rb601000.Text = "60Km/h - 1000mts";
      this.rb601000.UseVisualStyleBackColor = true;
      this.rb601000.CheckedChanged += new System.EventHandler(this.rb601000_CheckedChanged);
      // 
      // groupBox3
      // 
      this.groupBox3.BackColor = System.Drawing.Color.Black;
      this.groupBox3.Controls.Add(this.groupBox4);
      this.groupBox3.Controls.Add(this.listBoxHLG2);
      this.groupBox3.Controls.Add(this.buttonQuitarSP);
      this.groupBox3.Controls.Add(this.buttonCargarSP);
      this.groupBox3.ForeColor = System.Drawing.Color.White;
      this.groupBox3.Location = new System.Drawing.Point(10, 6);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(287, 422);
      this.groupBox3.TabIndex = 1;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Archivo .HLG";
      // 
      // groupBox4
      // 
      this.groupBox4.BackColor = System.Drawing.Color.Black;
      this.groupBox4.Controls.Add(this.labelFirefile2);
      this.groupBox4.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox4.ForeColor = System.Drawing.Color.White;
      this.groupBox4.Location = new System.Drawing.Point(6, 109);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(275, 226);
      this.groupBox4.TabIndex = 21;
      this.groupBox4.TabStop = false;
      this.groupBox4.Text = "Detalles";
      // 
      // labelFirefile2
      // 
      this.labelFirefile2.AutoSize = true;
      this.labelFirefile2.BackColor = System.Drawing.Color.Black;
      this.labelFirefile2.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFirefile2.ForeColor = System.Drawing.Color.White;
      this.labelFirefile2.Location = new System.Drawing.Point(6, 16);
      this.labelFirefile2.Name = "labelFirefile2";
      this.labelFirefile2.Size = new System.Drawing.Size(65, 19);
      this.labelFirefile2.TabIndex = 16;
      this.labelFirefile2.Tag = "Datos del archivo seleccionado";
      this.labelFirefile2.Text = "-------";
      // 
      // listBoxHLG2
      // 
      this.listBoxHLG2.BackColor = System.Drawing.Color.Black;
      this.listBoxHLG2.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listBoxHLG2.ForeColor = System.Drawing.Color.White;
      this.listBoxHLG2.FormattingEnabled = true;
      this.listBoxHLG2.ItemHeight = 19;
      this.listBoxHLG2.Location = new System.Drawing.Point(6, 19);
      this.listBoxHLG2.Name = "listBoxHLG2";
      this.listBoxHLG2.Size = new System.Drawing.Size(275, 80);
      this.listBoxHLG2.TabIndex = 15;
      this.listBoxHLG2.Tag = "Archivos cargados";
      this.listBoxHLG2.SelectedIndexChanged += new System.EventHandler(this.listBoxHLG2_SelectedIndexChanged);
      // 
      // buttonQuitarSP
      // 
      this.buttonQuitarSP.BackColor = System.Drawing.Color.Black;
      this.buttonQuitarSP.Enabled = false;
      this.buttonQuitarSP.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonQuitarSP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonQuitarSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonQuitarSP.ForeColor = System.Drawing.Color.White;
      this.buttonQuitarSP.Image = global::WelleNor.Properties.Resources.bquitarhlg;
      this.buttonQuitarSP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonQuitarSP.Location = new System.Drawing.Point(206, 341);
      this.buttonQuitarSP.Name = "buttonQuitarSP";
      this.buttonQuitarSP.Size = new System.Drawing.Size(75, 75);
      this.buttonQuitarSP.TabIndex = 7;
      this.buttonQuitarSP.Tag = "Quitar archivo HLG";
      this.buttonQuitarSP.Text = "Quitar";
      this.buttonQuitarSP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonQuitarSP.UseVisualStyleBackColor = false;
      this.buttonQuitarSP.Click += new System.EventHandler(this.buttonQuitarSP_Click);
      // 
      // buttonCargarSP
      // 
      this.buttonCargarSP.BackColor = System.Drawing.Color.Black;
      this.buttonCargarSP.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonCargarSP.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonCargarSP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonCargarSP.ForeColor = System.Drawing.Color.White;
      this.buttonCargarSP.Image = global::WelleNor.Properties.Resources.bcargarhlg;
      this.buttonCargarSP.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonCargarSP.Location = new System.Drawing.Point(6, 341);
      this.buttonCargarSP.Name = "buttonCargarSP";
      this.buttonCargarSP.Size = new System.Drawing.Size(75, 75);
      this.buttonCargarSP.TabIndex = 1;
      this.buttonCargarSP.Tag = "Cargar archivo HLG";
      this.buttonCargarSP.Text = "Cargar";
      this.buttonCargarSP.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonCargarSP.UseVisualStyleBackColor = false;
      this.buttonCargarSP.Click += new System.EventHandler(this.buttonCargarSP_Click);
      // 
      // tabFRE
      // 
      this.tabFRE.BackColor = System.Drawing.Color.Black;
      this.tabFRE.Controls.Add(this.label8);
      this.tabFRE.Controls.Add(this.groupBox5);
      this.tabFRE.ImageIndex = 2;
      this.tabFRE.Location = new System.Drawing.Point(4, 24);
      this.tabFRE.Name = "tabFRE";
      this.tabFRE.Padding = new System.Windows.Forms.Padding(3);
      this.tabFRE.Size = new System.Drawing.Size(975, 433);
      this.tabFRE.TabIndex = 2;
      this.tabFRE.Text = "DATOS";
      // 
      // label8
      // 
      this.label8.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label8.Location = new System.Drawing.Point(347, 40);
      this.label8.Name = "label8";
      this.label8.Size = new System.Drawing.Size(580, 351);
      this.label8.TabIndex = 4;
      this.label8.Text = resources.GetString("label8.Text");
      this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      this.label8.Click += new System.EventHandler(this.label8_Click);
      // 
      // groupBox5
      // 
      this.groupBox5.BackColor = System.Drawing.Color.Black;
      this.groupBox5.Controls.Add(this.groupBox6);
      this.groupBox5.Controls.Add(this.listBoxHLG3);
      this.groupBox5.Controls.Add(this.buttonQuitarFRE);
      this.groupBox5.Controls.Add(this.buttonCargarFRE);
      this.groupBox5.ForeColor = System.Drawing.Color.White;
      this.groupBox5.Location = new System.Drawing.Point(10, 6);
      this.groupBox5.Name = "groupBox5";
      this.groupBox5.Size = new System.Drawing.Size(304, 425);
      this.groupBox5.TabIndex = 3;
      this.groupBox5.TabStop = false;
      this.groupBox5.Text = "Archivo .HLG";
      this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
      // 
      // groupBox6
      // 
      this.groupBox6.BackColor = System.Drawing.Color.Black;
      this.groupBox6.Controls.Add(this.labelFirefile3);
      this.groupBox6.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.groupBox6.ForeColor = System.Drawing.Color.White;
      this.groupBox6.Location = new System.Drawing.Point(6, 109);
      this.groupBox6.Name = "groupBox6";
      this.groupBox6.Size = new System.Drawing.Size(275, 229);
      this.groupBox6.TabIndex = 21;
      this.groupBox6.TabStop = false;
      this.groupBox6.Text = "Detalles";
      // 
      // labelFirefile3
      // 
      this.labelFirefile3.AutoSize = true;
      this.labelFirefile3.BackColor = System.Drawing.Color.Black;
      this.labelFirefile3.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelFirefile3.ForeColor = System.Drawing.Color.White;
      this.labelFirefile3.Location = new System.Drawing.Point(6, 16);
      this.labelFirefile3.Name = "labelFirefile3";
      this.labelFirefile3.Size = new System.Drawing.Size(65, 19);
      this.labelFirefile3.TabIndex = 16;
      this.labelFirefile3.Text = "-------";
      // 
      // listBoxHLG3
      // 
      this.listBoxHLG3.BackColor = System.Drawing.Color.Black;
      this.listBoxHLG3.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.listBoxHLG3.ForeColor = System.Drawing.Color.White;
      this.listBoxHLG3.FormattingEnabled = true;
      this.listBoxHLG3.ItemHeight = 19;
      this.listBoxHLG3.Location = new System.Drawing.Point(6, 19);
      this.listBoxHLG3.Name = "listBoxHLG3";
      this.listBoxHLG3.Size = new System.Drawing.Size(275, 80);
      this.listBoxHLG3.TabIndex = 15;
      // 
      // buttonQuitarFRE
      // 
      this.buttonQuitarFRE.BackColor = System.Drawing.Color.Black;
      this.buttonQuitarFRE.Enabled = false;
      this.buttonQuitarFRE.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonQuitarFRE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonQuitarFRE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonQuitarFRE.ForeColor = System.Drawing.Color.White;
      this.buttonQuitarFRE.Image = global::WelleNor.Properties.Resources.bquitarhlg;
      this.buttonQuitarFRE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonQuitarFRE.Location = new System.Drawing.Point(206, 344);
      this.buttonQuitarFRE.Name = "buttonQuitarFRE";
      this.buttonQuitarFRE.Size = new System.Drawing.Size(75, 75);
      this.buttonQuitarFRE.TabIndex = 7;
      this.buttonQuitarFRE.Text = "Quitar";
      this.buttonQuitarFRE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonQuitarFRE.UseVisualStyleBackColor = false;
      this.buttonQuitarFRE.Click += new System.EventHandler(this.button2_Click);
      // 
      // buttonCargarFRE
      // 
      this.buttonCargarFRE.BackColor = System.Drawing.Color.Black;
      this.buttonCargarFRE.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonCargarFRE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.buttonCargarFRE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.buttonCargarFRE.ForeColor = System.Drawing.Color.White;
      this.buttonCargarFRE.Image = global::WelleNor.Properties.Resources.bcargarhlg;
      this.buttonCargarFRE.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.buttonCargarFRE.Location = new System.Drawing.Point(6, 344);
      this.buttonCargarFRE.Name = "buttonCargarFRE";
      this.buttonCargarFRE.Size = new System.Drawing.Size(75, 75);
      this.buttonCargarFRE.TabIndex = 1;
      this.buttonCargarFRE.Text = "Cargar";
      this.buttonCargarFRE.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.buttonCargarFRE.UseVisualStyleBackColor = false;
      this.buttonCargarFRE.Click += new System.EventHandler(this.buttonCargarFRE_Click);
      // 
      // imageListOpenPro
      // 
      this.imageListOpenPro.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListOpenPro.ImageStream")));
      this.imageListOpenPro.TransparentColor = System.Drawing.Color.Transparent;
      this.imageListOpenPro.Images.SetKeyName(0, "bmenucircuito.png");
      this.imageListOpenPro.Images.SetKeyName(1, "bmenuacel.png");
      this.imageListOpenPro.Images.SetKeyName(2, "bmenugrafico.png");
      // 
      // serialPort1
      // 
      this.serialPort1.BaudRate = 57600;
      this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
      // 
      // timer1
      // 
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // bborrar
      // 
      this.bborrar.BackColor = System.Drawing.Color.Black;
      this.bborrar.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.bborrar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.bborrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bborrar.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.bborrar.ForeColor = System.Drawing.Color.White;
      this.bborrar.Image = global::WelleNor.Properties.Resources.bborrarusb;
      this.bborrar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.bborrar.Location = new System.Drawing.Point(191, 467);
      this.bborrar.Name = "bborrar";
      this.bborrar.Size = new System.Drawing.Size(75, 75);
      this.bborrar.TabIndex = 32;
      this.bborrar.Tag = "Borra toda la memoria de datos";
      this.bborrar.Text = "Borrar";
      this.bborrar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.bborrar.UseVisualStyleBackColor = false;
      this.bborrar.Visible = false;
      this.bborrar.Click += new System.EventHandler(this.buttonborrar_Click);
      // 
      // checkBoxnoborrarmejor
      // 
      this.checkBoxnoborrarmejor.AutoSize = true;
      this.checkBoxnoborrarmejor.Checked = true;
      this.checkBoxnoborrarmejor.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxnoborrarmejor.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.checkBoxnoborrarmejor.ForeColor = System.Drawing.Color.White;
      this.checkBoxnoborrarmejor.Location = new System.Drawing.Point(191, 546);
      this.checkBoxnoborrarmejor.Name = "checkBoxnoborrarmejor";
      this.checkBoxnoborrarmejor.Size = new System.Drawing.Size(289, 20);
      this.checkBoxnoborrarmejor.TabIndex = 33;
      this.checkBoxnoborrarmejor.Text = "MANTENER MEJOR VUELTA EN MEMORIA";
      this.checkBoxnoborrarmejor.UseVisualStyleBackColor = true;
      this.checkBoxnoborrarmejor.Visible = false;
      // 
      // bborrart
      // 
      this.bborrart.BackColor = System.Drawing.Color.Black;
      this.bborrart.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.bborrart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.bborrart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bborrart.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.bborrart.ForeColor = System.Drawing.Color.White;
      this.bborrart.Image = global::WelleNor.Properties.Resources.borrarmemoria1;
      this.bborrart.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.bborrart.Location = new System.Drawing.Point(667, 520);
      this.bborrart.Name = "bborrart";
      this.bborrart.Size = new System.Drawing.Size(75, 75);
      this.bborrart.TabIndex = 68;
      this.bborrart.Tag = "Borra toda la memoria de tiempos";
      this.bborrart.Text = "Borrar";
      this.bborrart.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.bborrart.UseVisualStyleBackColor = false;
      this.bborrart.Visible = false;
      this.bborrart.Click += new System.EventHandler(this.bborrart_Click);
      // 
      // labeltiempos
      // 
      this.labeltiempos.AutoSize = true;
      this.labeltiempos.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labeltiempos.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labeltiempos.ForeColor = System.Drawing.Color.White;
      this.labeltiempos.Location = new System.Drawing.Point(407, 509);
      this.labeltiempos.Name = "labeltiempos";
      this.labeltiempos.Size = new System.Drawing.Size(75, 16);
      this.labeltiempos.TabIndex = 69;
      this.labeltiempos.Text = "#VUELTAS";
      this.labeltiempos.Visible = false;
      // 
      // progressBartiempos
      // 
      this.progressBartiempos.BackColor = System.Drawing.Color.Black;
      this.progressBartiempos.ForeColor = System.Drawing.Color.Silver;
      this.progressBartiempos.Location = new System.Drawing.Point(272, 509);
      this.progressBartiempos.Maximum = 4096;
      this.progressBartiempos.Name = "progressBartiempos";
      this.progressBartiempos.Size = new System.Drawing.Size(129, 15);
      this.progressBartiempos.TabIndex = 70;
      this.progressBartiempos.Visible = false;
      // 
      // bconectar
      // 
      this.bconectar.BackColor = System.Drawing.Color.Black;
      this.bconectar.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.bconectar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
      this.bconectar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.bconectar.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.bconectar.ForeColor = System.Drawing.Color.White;
      this.bconectar.Image = global::WelleNor.Properties.Resources.bconectar;
      this.bconectar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
      this.bconectar.Location = new System.Drawing.Point(6, 467);
      this.bconectar.Name = "bconectar";
      this.bconectar.Size = new System.Drawing.Size(98, 75);
      this.bconectar.TabIndex = 71;
      this.bconectar.Tag = "Conectar equipo por USB";
      this.bconectar.Text = "Conectar";
      this.bconectar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
      this.bconectar.UseVisualStyleBackColor = false;
      this.bconectar.Click += new System.EventHandler(this.bconectar_Click);
      // 
      // labelversion
      // 
      this.labelversion.AutoSize = true;
      this.labelversion.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labelversion.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelversion.ForeColor = System.Drawing.Color.White;
      this.labelversion.Location = new System.Drawing.Point(756, 467);
      this.labelversion.Name = "labelversion";
      this.labelversion.Size = new System.Drawing.Size(84, 19);
      this.labelversion.TabIndex = 72;
      this.labelversion.Text = "VERSION";
      // 
      // label9
      // 
      this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.label9.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label9.ForeColor = System.Drawing.Color.Red;
      this.label9.Location = new System.Drawing.Point(6, 572);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(578, 26);
      this.label9.TabIndex = 5;
      this.label9.Text = "NO RETIRE EL CABLE USB DEL EQUIPO MIENTRAS ESTÉ CONECTADO";
      // 
      // FormUpdateTimer
      // 
      this.FormUpdateTimer.Enabled = true;
      this.FormUpdateTimer.Interval = 50;
      this.FormUpdateTimer.Tick += new System.EventHandler(this.FormUpdateTimer_Tick);
      // 
      // ReadWriteThread
      // 
      this.ReadWriteThread.WorkerReportsProgress = true;
      this.ReadWriteThread.WorkerSupportsCancellation = true;
      this.ReadWriteThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this.ReadWriteThread_DoWork);
      // 
      // labelSerie
      // 
      this.labelSerie.AutoSize = true;
      this.labelSerie.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labelSerie.Font = new System.Drawing.Font("Russo One", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelSerie.ForeColor = System.Drawing.Color.White;
      this.labelSerie.Location = new System.Drawing.Point(897, 467);
      this.labelSerie.Name = "labelSerie";
      this.labelSerie.Size = new System.Drawing.Size(59, 19);
      this.labelSerie.TabIndex = 73;
      this.labelSerie.Text = "SERIE";
      // 
      // labelmemoria
      // 
      this.labelmemoria.AutoSize = true;
      this.labelmemoria.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
      this.labelmemoria.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelmemoria.ForeColor = System.Drawing.Color.White;
      this.labelmemoria.Location = new System.Drawing.Point(407, 487);
      this.labelmemoria.Name = "labelmemoria";
      this.labelmemoria.Size = new System.Drawing.Size(72, 16);
      this.labelmemoria.TabIndex = 74;
      this.labelmemoria.Text = "MEMORIA";
      this.labelmemoria.Visible = false;
      // 
      // OpenProject
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.BackColor = System.Drawing.Color.Black;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.ClientSize = new System.Drawing.Size(963, 567);
      this.ControlBox = false;
      this.Controls.Add(this.labelBateria);
      this.Controls.Add(this.labelmemoria);
      this.Controls.Add(this.labelSerie);
      this.Controls.Add(this.labelversion);
      this.Controls.Add(this.progressBarnivelbateria);
      this.Controls.Add(this.bconectar);
      this.Controls.Add(this.progressBartiempos);
      this.Controls.Add(this.labeltiempos);
      this.Controls.Add(this.bborrart);
      this.Controls.Add(this.checkBoxnoborrarmejor);
      this.Controls.Add(this.label9);
      this.Controls.Add(this.bborrar);
      this.Controls.Add(this.progressBarbajada);
      this.Controls.Add(this.checkBoxborrarmemoria);
      this.Controls.Add(this.progressBarmem);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.labelestado);
      this.Controls.Add(this.botonCancelar);
      this.Controls.Add(this.buttonAceptar);
      this.Controls.Add(this.bbajar);
      this.Controls.Add(this.labellogs);
      this.ForeColor = System.Drawing.Color.White;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MaximumSize = new System.Drawing.Size(1024, 780);
      this.MinimizeBox = false;
      this.Name = "OpenProject";
      this.ShowIcon = false;
      this.Text = "Abrir archivos";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OpenProject_FormClosing);
      this.Load += new System.EventHandler(this.OpenProject_Load);
      this.Shown += new System.EventHandler(this.OpenProject_Shown);
      this.groupBoxArchivoHLG.ResumeLayout(false);
      this.groupBoxArchivoHLG.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudmasmenos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudVCreible)).EndInit();
      this.groupBoxPAR.ResumeLayout(false);
      this.groupBoxPAR.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.scopecir)).EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabCIR.ResumeLayout(false);
      this.tabACE.ResumeLayout(false);
      this.gbTestACE.ResumeLayout(false);
      this.gbTestACE.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRPMfinalenmetros)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDowndistanciafinal)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRPMinicio)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVeloInicio)).EndInit();
      this.groupBox3.ResumeLayout(false);
      this.groupBox4.ResumeLayout(false);
      this.groupBox4.PerformLayout();
      this.tabFRE.ResumeLayout(false);
      this.groupBox5.ResumeLayout(false);
      this.groupBox6.ResumeLayout(false);
      this.groupBox6.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
