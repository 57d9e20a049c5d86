using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
	partial class FormMapa
	{
		/// <summary> 
		/// Limpiar los recursos que se estén usando.
		/// </summary>
		/// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código generado por el Diseñador de componentes

		/// <summary> 
		/// Método necesario para admitir el Diseñador. No se puede modificar 
		/// el contenido de este método con el editor de código.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Mitov.PlotLab.ScopeDataView scopeDataView1 = new Mitov.PlotLab.ScopeDataView();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground1 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings1 = new Mitov.PlotLab.DisplayGridLineSettings();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMapa));
			Mitov.PlotLab.DisplayHighlighting displayHighlighting1 = new Mitov.PlotLab.DisplayHighlighting();
			Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting1 = new Mitov.PlotLab.ChannelItemHighlighting();
			Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting2 = new Mitov.PlotLab.ChannelItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting1 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting2 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting3 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting4 = new Mitov.PlotLab.DisplayItemHighlighting();
			Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint1 = new Mitov.PlotLab.ChannelMouseHitPoint();
			Mitov.SignalLab.OptionalLabel optionalLabel1 = new Mitov.SignalLab.OptionalLabel();
			Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting5 = new Mitov.PlotLab.DisplayItemHighlighting();
			OpenWire.Proxy.PinList pinList1 = new OpenWire.Proxy.PinList();
			Mitov.PlotLab.ScopeLegendView scopeLegendView1 = new Mitov.PlotLab.ScopeLegendView();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground2 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings1 = new Mitov.PlotLab.LegendViewButtonSettings();
			Mitov.PlotLab.LegendGroup legendGroup1 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel1 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup2 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel2 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup3 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel3 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup4 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel4 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup5 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel5 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.LegendGroup legendGroup6 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel6 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.DisplayViewSize displayViewSize1 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.LegendGroup legendGroup7 = new Mitov.PlotLab.LegendGroup();
			Mitov.PlotLab.DisplayLabel displayLabel7 = new Mitov.PlotLab.DisplayLabel();
			Mitov.PlotLab.DisplayTitle displayTitle1 = new Mitov.PlotLab.DisplayTitle();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground3 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.DisplayViewSize displayViewSize2 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.DisplayToolBar scopeToolBar1 = new Mitov.PlotLab.DisplayToolBar();
			Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons1 = new Mitov.PlotLab.DisplayToolBarButtons();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton1 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton2 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton3 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton4 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton5 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton6 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton7 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton8 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton9 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton10 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton11 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton12 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.ToolBarPosition toolBarPosition1 = new Mitov.PlotLab.ToolBarPosition();
			Mitov.PlotLab.DisplayTrails displayTrails1 = new Mitov.PlotLab.DisplayTrails();
			Mitov.PlotLab.ScopeXAxis scopeXAxis1 = new Mitov.PlotLab.ScopeXAxis();
			Mitov.PlotLab.DisplayTitleLabel displayTitleLabel1 = new Mitov.PlotLab.DisplayTitleLabel();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground4 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.ViewButtonSettings scopeXAxisButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
			Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new Mitov.PlotLab.DisplayAxisCursorSettings();
			Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings2 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.AxisFormat scopeXAxisFormat1 = new Mitov.PlotLab.AxisFormat();
			Mitov.PlotLab.MajorTicks scopeXAxisMajorTicks1 = new Mitov.PlotLab.MajorTicks();
			Mitov.PlotLab.TicksStart ticksStart1 = new Mitov.PlotLab.TicksStart();
			Mitov.PlotLab.MaxScopeAxisValue scopeXAxisMax1 = new Mitov.PlotLab.MaxScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange1 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue1 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue2 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicAxisValue basicAxisValue1 = new Mitov.PlotLab.BasicAxisValue();
			Mitov.PlotLab.ScopeMaxSample scopeXAxisMaxSample1 = new Mitov.PlotLab.ScopeMaxSample();
			Mitov.PlotLab.ScopeAxisValue scopeXAxisMin1 = new Mitov.PlotLab.ScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange2 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue3 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue4 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicAxisValue basicAxisValue2 = new Mitov.PlotLab.BasicAxisValue();
			Mitov.PlotLab.MinorTicks scopeXAxisMinorTicks1 = new Mitov.PlotLab.MinorTicks();
			Mitov.PlotLab.AxisToolBar scopeXAxisToolBar1 = new Mitov.PlotLab.AxisToolBar();
			Mitov.PlotLab.AxisToolBarButtons scopeXAxisToolBarButtons1 = new Mitov.PlotLab.AxisToolBarButtons();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton13 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton14 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton15 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton16 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.ScopeXAxisUnitScale scopeXAxisUnitScale1 = new Mitov.PlotLab.ScopeXAxisUnitScale();
			Mitov.PlotLab.DisplayViewSize displayViewSize3 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.DisplayAxisZoom displayAxisZoom1 = new Mitov.PlotLab.DisplayAxisZoom();
			Mitov.PlotLab.DisplayValueRange displayValueRange3 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue5 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue6 = new Mitov.PlotLab.DisplayOptionalValue();
			OpenWire.Proxy.PinList pinList2 = new OpenWire.Proxy.PinList();
			Mitov.PlotLab.ScopeYAxis scopeYAxis1 = new Mitov.PlotLab.ScopeYAxis();
			Mitov.PlotLab.ScopeAutoScaling scopeYAxisAutoScaling1 = new Mitov.PlotLab.ScopeAutoScaling();
			Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace1 = new Mitov.PlotLab.ScopeAutoScalingSpace();
			Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace2 = new Mitov.PlotLab.ScopeAutoScalingSpace();
			Mitov.PlotLab.DisplayTitleLabel displayTitleLabel2 = new Mitov.PlotLab.DisplayTitleLabel();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground5 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.ViewButtonSettings scopeYAxisButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
			Mitov.PlotLab.DisplayAxisCursorSettings scopeYAxisCursorSettings1 = new Mitov.PlotLab.DisplayAxisCursorSettings();
			Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings4 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings5 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.AxisFormat scopeYAxisFormat1 = new Mitov.PlotLab.AxisFormat();
			Mitov.PlotLab.MajorTicks scopeYAxisMajorTicks1 = new Mitov.PlotLab.MajorTicks();
			Mitov.PlotLab.TicksStart ticksStart2 = new Mitov.PlotLab.TicksStart();
			Mitov.PlotLab.BasicScopeAxisValue scopeYAxisMax1 = new Mitov.PlotLab.BasicScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange4 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue7 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue8 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicScopeAxisValue scopeYAxisMin1 = new Mitov.PlotLab.BasicScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange5 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue9 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue10 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.MinorTicks scopeYAxisMinorTicks1 = new Mitov.PlotLab.MinorTicks();
			Mitov.PlotLab.AxisToolBar scopeYAxisToolBar1 = new Mitov.PlotLab.AxisToolBar();
			Mitov.PlotLab.AxisToolBarButtons scopeYAxisToolBarButtons1 = new Mitov.PlotLab.AxisToolBarButtons();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton17 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton18 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton19 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayToolBarButton displayToolBarButton20 = new Mitov.PlotLab.DisplayToolBarButton();
			Mitov.PlotLab.DisplayViewSize displayViewSize4 = new Mitov.PlotLab.DisplayViewSize();
			Mitov.PlotLab.DisplayAxisZoom displayAxisZoom2 = new Mitov.PlotLab.DisplayAxisZoom();
			Mitov.PlotLab.DisplayValueRange displayValueRange6 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue11 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue12 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayZoom displayZoom1 = new Mitov.PlotLab.DisplayZoom();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.bcolapsa = new System.Windows.Forms.Button();
			this.scopefre = new Mitov.PlotLab.Scope(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.zoomOutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.refrescarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label3 = new System.Windows.Forms.Label();
			this.buttongraficar = new System.Windows.Forms.Button();
			this.comboBoxcanal = new System.Windows.Forms.ComboBox();
			this.buttonguardar = new System.Windows.Forms.Button();
			this.buttoncargar = new System.Windows.Forms.Button();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelmed = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelmin = new System.Windows.Forms.Label();
			this.hScrollBarmin = new System.Windows.Forms.HScrollBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.hScrollBarmax = new System.Windows.Forms.HScrollBar();
			this.labelmax = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbC3 = new System.Windows.Forms.RadioButton();
			this.rbC2 = new System.Windows.Forms.RadioButton();
			this.rbC1 = new System.Windows.Forms.RadioButton();
			this.rbPM = new System.Windows.Forms.RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scopefre)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(8);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel1.Controls.Add(this.bcolapsa);
			this.splitContainer1.Panel1.Controls.Add(this.scopefre);
			this.splitContainer1.Panel1MinSize = 180;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.buttongraficar);
			this.splitContainer1.Panel2.Controls.Add(this.comboBoxcanal);
			this.splitContainer1.Panel2.Controls.Add(this.buttonguardar);
			this.splitContainer1.Panel2.Controls.Add(this.buttoncargar);
			this.splitContainer1.Panel2.Controls.Add(this.panel3);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
			this.splitContainer1.Size = new System.Drawing.Size(673, 567);
			this.splitContainer1.SplitterDistance = 496;
			this.splitContainer1.TabIndex = 1;
			// 
			// bcolapsa
			// 
			this.bcolapsa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bcolapsa.BackgroundImage = global::WelleNor.Properties.Resources.bcolapseder;
			this.bcolapsa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bcolapsa.FlatAppearance.BorderSize = 0;
			this.bcolapsa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bcolapsa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bcolapsa.Location = new System.Drawing.Point(476, 0);
			this.bcolapsa.Name = "bcolapsa";
			this.bcolapsa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.bcolapsa.Size = new System.Drawing.Size(20, 20);
			this.bcolapsa.TabIndex = 5;
			this.bcolapsa.Tag = "NO";
			this.bcolapsa.Text = " ";
			this.bcolapsa.UseVisualStyleBackColor = true;
			this.bcolapsa.Click += new System.EventHandler(this.bcolapsa_Click);
			// 
			// scopefre
			// 
			this.scopefre.BackColor = System.Drawing.Color.Black;
			this.scopefre.ContextMenuStrip = this.contextMenuStrip1;
			this.scopefre.Cursor = System.Windows.Forms.Cursors.Default;
			displayViewBackground1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeDataView1.Background = displayViewBackground1;
			displayGridLineSettings1.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
			displayGridLineSettings1.Visible = false;
			scopeDataView1.Border = displayGridLineSettings1;
			scopeDataView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeDataView1.InternalData")));
			this.scopefre.DataView = scopeDataView1;
			channelItemHighlighting1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayHighlighting1.ChannelLinks = channelItemHighlighting1;
			channelItemHighlighting2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			channelItemHighlighting2.HiglightFromLegend = false;
			channelItemHighlighting2.HiglightLegendButton = false;
			displayHighlighting1.Channels = channelItemHighlighting2;
			displayItemHighlighting1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayHighlighting1.CursorLinks = displayItemHighlighting1;
			displayItemHighlighting2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayItemHighlighting2.HiglightFromLegend = false;
			displayItemHighlighting2.HiglightFromMouse = false;
			displayItemHighlighting2.HiglightLegendButton = false;
			displayHighlighting1.Cursors = displayItemHighlighting2;
			displayItemHighlighting3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayHighlighting1.Ellipses = displayItemHighlighting3;
			displayItemHighlighting4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayHighlighting1.Markers = displayItemHighlighting4;
			channelMouseHitPoint1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			channelMouseHitPoint1.Enabled = false;
			optionalLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 11, new Vcl.FontStyles(0));
			optionalLabel1.Text = "";
			optionalLabel1.Visible = false;
			channelMouseHitPoint1.PointLabel = optionalLabel1;
			displayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
			displayItemHighlighting5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayHighlighting1.Zones = displayItemHighlighting5;
			this.scopefre.Highlighting = displayHighlighting1;
			pinList1.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList1.ConnectionData")));
			this.scopefre.InputPins = pinList1;
			this.scopefre.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopefre.InternalData")));
			scopeLegendView1.Align = Mitov.PlotLab.ViewAlign.Right;
			displayViewBackground2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeLegendView1.Background = displayViewBackground2;
			legendViewButtonSettings1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.Enabled = false;
			legendViewButtonSettings1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			legendViewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeLegendView1.Buttons = legendViewButtonSettings1;
			displayLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel1.Text = "";
			legendGroup1.Caption = displayLabel1;
			scopeLegendView1.ChannelLinks = legendGroup1;
			displayLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel2.Text = "";
			legendGroup2.Caption = displayLabel2;
			scopeLegendView1.Channels = legendGroup2;
			displayLabel3.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel3.Text = "";
			legendGroup3.Caption = displayLabel3;
			scopeLegendView1.CursorLinks = legendGroup3;
			displayLabel4.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel4.Text = "";
			legendGroup4.Caption = displayLabel4;
			scopeLegendView1.Cursors = legendGroup4;
			displayLabel5.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel5.Text = "";
			legendGroup5.Caption = displayLabel5;
			scopeLegendView1.Ellipses = legendGroup5;
			scopeLegendView1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 11, new Vcl.FontStyles(0));
			scopeLegendView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView1.InternalData")));
			displayLabel6.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel6.Text = "";
			legendGroup6.Caption = displayLabel6;
			scopeLegendView1.MarkerGroups = legendGroup6;
			displayViewSize1.Size = ((uint)(100u));
			scopeLegendView1.ViewSize = displayViewSize1;
			scopeLegendView1.Visible = false;
			displayLabel7.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(0));
			displayLabel7.Text = "";
			legendGroup7.Caption = displayLabel7;
			scopeLegendView1.Zones = legendGroup7;
			this.scopefre.Legend = scopeLegendView1;
			this.scopefre.Location = new System.Drawing.Point(0, 0);
			this.scopefre.Margin = new System.Windows.Forms.Padding(0);
			this.scopefre.Name = "scopefre";
			this.scopefre.RefreshInterval = ((uint)(100u));
			this.scopefre.Size = new System.Drawing.Size(496, 567);
			this.scopefre.SizeLimit = ((uint)(0u));
			this.scopefre.TabIndex = 4;
			this.scopefre.Text = "Gráfico";
			displayViewBackground3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			displayTitle1.Background = displayViewBackground3;
			displayTitle1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 21, new Vcl.FontStyles(1));
			displayTitle1.Text = "Scope";
			displayViewSize2.Size = ((uint)(100u));
			displayTitle1.ViewSize = displayViewSize2;
			displayTitle1.Visible = false;
			this.scopefre.Title = displayTitle1;
			scopeToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			displayToolBarButton1.Visible = false;
			displayToolBarButtons1.Copy = displayToolBarButton1;
			displayToolBarButton2.Visible = false;
			displayToolBarButtons1.Hold = displayToolBarButton2;
			displayToolBarButton3.Visible = false;
			displayToolBarButtons1.Print = displayToolBarButton3;
			displayToolBarButton4.Visible = false;
			displayToolBarButtons1.Save = displayToolBarButton4;
			displayToolBarButton5.Visible = false;
			displayToolBarButtons1.Setup = displayToolBarButton5;
			displayToolBarButtons1.XYZoomOn = displayToolBarButton6;
			displayToolBarButtons1.ZoomIn = displayToolBarButton7;
			displayToolBarButtons1.ZoomMode = displayToolBarButton8;
			displayToolBarButton9.Visible = false;
			displayToolBarButtons1.ZoomNext = displayToolBarButton9;
			displayToolBarButtons1.ZoomOff = displayToolBarButton10;
			displayToolBarButtons1.ZoomOut = displayToolBarButton11;
			displayToolBarButton12.Visible = false;
			displayToolBarButtons1.ZoomPrevious = displayToolBarButton12;
			scopeToolBar1.Buttons = displayToolBarButtons1;
			scopeToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			toolBarPosition1.CoordinateMode = Mitov.SignalLab.CoordinateMode.Right;
			toolBarPosition1.HostView = Mitov.PlotLab.ToolBarHostView.Bottom;
			scopeToolBar1.Position = toolBarPosition1;
			scopeToolBar1.Visible = false;
			this.scopefre.ToolBar = scopeToolBar1;
			displayTrails1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
			displayTrails1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 11, new Vcl.FontStyles(0));
			this.scopefre.Trails = displayTrails1;
			this.scopefre.Visible = true;
			scopeXAxis1.Align = Mitov.PlotLab.ViewAlign.Bottom;
			displayTitleLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(1));
			displayTitleLabel1.Text = "Distancia?";
			scopeXAxis1.AxisLabel = displayTitleLabel1;
			displayViewBackground4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxis1.Background = displayViewBackground4;
			scopeXAxisButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxisButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeXAxisButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxisButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeXAxis1.Button = scopeXAxisButtonSettings1;
			scopeXAxis1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
			displayGridLineSettings2.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), Vcl.PenMode.pmCopy, Vcl.PenStyle.psDot, 1);
			displayGridLineSettings2.Visible = false;
			displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings2;
			displayGridLineSettings3.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), Vcl.PenMode.pmCopy, Vcl.PenStyle.psDashDot, 1);
			displayGridLineSettings3.Visible = false;
			displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings3;
			scopeXAxis1.DataView = displayGridDirectionalLinesSettings1;
			scopeXAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 11, new Vcl.FontStyles(0));
			scopeXAxisFormat1.Precision = ((uint)(3u));
			scopeXAxis1.Format = scopeXAxisFormat1;
			scopeXAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis1.InternalData")));
			ticksStart1.StartFrom = 0;
			scopeXAxisMajorTicks1.StartFrom = ticksStart1;
			scopeXAxisMajorTicks1.Step = 1;
			scopeXAxis1.MajorTicks = scopeXAxisMajorTicks1;
			scopeXAxisMax1.DataValue = 1024D;
			scopeXAxisMax1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("maxScopeAxisValue1.InternalData")));
			displayOptionalValue1.Enabled = false;
			displayOptionalValue1.Value = 1000D;
			displayValueRange1.High = displayOptionalValue1;
			displayOptionalValue2.Enabled = false;
			displayOptionalValue2.Value = 0D;
			displayValueRange1.Low = displayOptionalValue2;
			scopeXAxisMax1.Range = displayValueRange1;
			basicAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue1.InternalData")));
			basicAxisValue1.Value = 1024D;
			scopeXAxisMax1.Tick = basicAxisValue1;
			scopeXAxisMax1.Value = 1024;
			scopeXAxis1.Max = scopeXAxisMax1;
			scopeXAxisMaxSample1.Value = ((uint)(1024u));
			scopeXAxis1.MaxSample = scopeXAxisMaxSample1;
			scopeXAxisMin1.DataValue = 0D;
			scopeXAxisMin1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeAxisValue1.InternalData")));
			displayOptionalValue3.Enabled = false;
			displayOptionalValue3.Value = 1000D;
			displayValueRange2.High = displayOptionalValue3;
			displayOptionalValue4.Enabled = false;
			displayOptionalValue4.Value = -1000D;
			displayValueRange2.Low = displayOptionalValue4;
			scopeXAxisMin1.Range = displayValueRange2;
			basicAxisValue2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue2.InternalData")));
			basicAxisValue2.Value = 0D;
			scopeXAxisMin1.Tick = basicAxisValue2;
			scopeXAxisMin1.Value = -1000;
			scopeXAxis1.Min = scopeXAxisMin1;
			scopeXAxisMinorTicks1.Count = 0;
			scopeXAxis1.MinorTicks = scopeXAxisMinorTicks1;
			scopeXAxisToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeXAxisToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeXAxisToolBarButtons1.ZoomIn = displayToolBarButton13;
			scopeXAxisToolBarButtons1.ZoomOff = displayToolBarButton14;
			scopeXAxisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
			scopeXAxisToolBarButtons1.ZoomOut = displayToolBarButton16;
			scopeXAxisToolBar1.Buttons = scopeXAxisToolBarButtons1;
			scopeXAxisToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeXAxisToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeXAxisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeXAxis1.ToolBar = scopeXAxisToolBar1;
			scopeXAxis1.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeXAxisUnitScale1.Exponent = 0;
			scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
			displayViewSize3.Size = ((uint)(100u));
			scopeXAxis1.ViewSize = displayViewSize3;
			scopeXAxis1.Visible = false;
			displayOptionalValue5.Enabled = false;
			displayOptionalValue5.Value = 100000000D;
			displayValueRange3.High = displayOptionalValue5;
			displayOptionalValue6.Enabled = true;
			displayOptionalValue6.Value = 1E-07D;
			displayValueRange3.Low = displayOptionalValue6;
			displayAxisZoom1.Range = displayValueRange3;
			scopeXAxis1.Zooming = displayAxisZoom1;
			this.scopefre.XAxis = scopeXAxis1;
			pinList2.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList2.ConnectionData")));
			this.scopefre.XInputPins = pinList2;
			scopeYAxis1.Align = Mitov.PlotLab.ViewAlign.Left;
			scopeYAxisAutoScaling1.MaxHistory = ((uint)(0u));
			scopeAutoScalingSpace1.Space = ((uint)(20u));
			scopeAutoScalingSpace1.Threshold = ((uint)(10u));
			scopeYAxisAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
			scopeAutoScalingSpace2.Space = ((uint)(20u));
			scopeAutoScalingSpace2.Threshold = ((uint)(10u));
			scopeYAxisAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
			scopeYAxis1.AutoScaling = scopeYAxisAutoScaling1;
			displayTitleLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 13, new Vcl.FontStyles(1));
			displayTitleLabel2.Text = "RPM";
			scopeYAxis1.AxisLabel = displayTitleLabel2;
			displayViewBackground5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeYAxis1.Background = displayViewBackground5;
			scopeYAxisButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeYAxisButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeYAxisButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeYAxisButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeYAxis1.Button = scopeYAxisButtonSettings1;
			scopeYAxis1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeYAxis1.CursorSettings = scopeYAxisCursorSettings1;
			displayGridLineSettings4.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
			displayGridLineSettings4.Visible = false;
			displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings4;
			displayGridLineSettings5.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
			displayGridLineSettings5.Visible = false;
			displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings5;
			scopeYAxis1.DataView = displayGridDirectionalLinesSettings2;
			scopeYAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.fpDefault, true, 11, new Vcl.FontStyles(0));
			scopeYAxisFormat1.Precision = ((uint)(3u));
			scopeYAxis1.Format = scopeYAxisFormat1;
			scopeYAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis1.InternalData")));
			ticksStart2.StartFrom = 0;
			scopeYAxisMajorTicks1.StartFrom = ticksStart2;
			scopeYAxisMajorTicks1.Step = 10;
			scopeYAxis1.MajorTicks = scopeYAxisMajorTicks1;
			scopeYAxisMax1.DataValue = 1000;
			scopeYAxisMax1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue1.InternalData")));
			displayOptionalValue7.Enabled = false;
			displayOptionalValue7.Value = 1000D;
			displayValueRange4.High = displayOptionalValue7;
			displayOptionalValue8.Enabled = false;
			displayOptionalValue8.Value = -1000D;
			displayValueRange4.Low = displayOptionalValue8;
			scopeYAxisMax1.Range = displayValueRange4;
			scopeYAxisMax1.Value = 1000;
			scopeYAxis1.Max = scopeYAxisMax1;
			scopeYAxisMin1.DataValue = -1000;
			scopeYAxisMin1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue2.InternalData")));
			displayOptionalValue9.Enabled = false;
			displayOptionalValue9.Value = 1000D;
			displayValueRange5.High = displayOptionalValue9;
			displayOptionalValue10.Enabled = false;
			displayOptionalValue10.Value = -1000D;
			displayValueRange5.Low = displayOptionalValue10;
			scopeYAxisMin1.Range = displayValueRange5;
			scopeYAxisMin1.Value = -1000;
			scopeYAxis1.Min = scopeYAxisMin1;
			scopeYAxisMinorTicks1.Count = 0;
			scopeYAxis1.MinorTicks = scopeYAxisMinorTicks1;
			scopeYAxisToolBar1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeYAxisToolBar1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			scopeYAxisToolBarButtons1.ZoomIn = displayToolBarButton17;
			scopeYAxisToolBarButtons1.ZoomOff = displayToolBarButton18;
			scopeYAxisToolBarButtons1.ZoomOneDir = displayToolBarButton19;
			scopeYAxisToolBarButtons1.ZoomOut = displayToolBarButton20;
			scopeYAxisToolBar1.Buttons = scopeYAxisToolBarButtons1;
			scopeYAxisToolBar1.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeYAxisToolBar1.GlyphColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeYAxisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeYAxisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeYAxisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			scopeYAxisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			scopeYAxis1.ToolBar = scopeYAxisToolBar1;
			scopeYAxis1.TrackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(0)))));
			displayViewSize4.Size = ((uint)(100u));
			scopeYAxis1.ViewSize = displayViewSize4;
			scopeYAxis1.Visible = false;
			displayOptionalValue11.Enabled = false;
			displayOptionalValue11.Value = 100000000D;
			displayValueRange6.High = displayOptionalValue11;
			displayOptionalValue12.Enabled = false;
			displayOptionalValue12.Value = 1E-07D;
			displayValueRange6.Low = displayOptionalValue12;
			displayAxisZoom2.Range = displayValueRange6;
			scopeYAxis1.Zooming = displayAxisZoom2;
			this.scopefre.YAxis = scopeYAxis1;
			displayZoom1.HoldOnZoom = false;
			displayZoom1.KeyboardZoom = false;
			displayZoom1.MouseWheelEnabled = false;
			displayZoom1.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.scopefre.Zooming = displayZoom1;
			this.splitContainer1.Panel1.Resize += new System.EventHandler(this.scopefre_Resize);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.BackColor = System.Drawing.Color.Black;
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zoomOutToolStripMenuItem,
            this.refrescarToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(181, 70);
			this.contextMenuStrip1.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
			// 
			// zoomOutToolStripMenuItem
			// 
			this.zoomOutToolStripMenuItem.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.zoomOutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
			this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.zoomOutToolStripMenuItem.Text = "Zoom Out";
			// 
			// refrescarToolStripMenuItem
			// 
			this.refrescarToolStripMenuItem.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.refrescarToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.refrescarToolStripMenuItem.Name = "refrescarToolStripMenuItem";
			this.refrescarToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.refrescarToolStripMenuItem.Text = "Refrescar";
			this.refrescarToolStripMenuItem.Click += new System.EventHandler(this.refrescarToolStripMenuItem_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Black;
			this.label3.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(3, 208);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(49, 16);
			this.label3.TabIndex = 21;
			this.label3.Text = "Canal";
			// 
			// buttongraficar
			// 
			this.buttongraficar.BackColor = System.Drawing.Color.Black;
			this.buttongraficar.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttongraficar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.buttongraficar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttongraficar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttongraficar.ForeColor = System.Drawing.Color.White;
			this.buttongraficar.Image = global::WelleNor.Properties.Resources.brefrescar;
			this.buttongraficar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttongraficar.Location = new System.Drawing.Point(3, 372);
			this.buttongraficar.Name = "buttongraficar";
			this.buttongraficar.Size = new System.Drawing.Size(75, 75);
			this.buttongraficar.TabIndex = 18;
			this.buttongraficar.Text = "Refrescar";
			this.buttongraficar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttongraficar.UseVisualStyleBackColor = false;
			this.buttongraficar.Click += new System.EventHandler(this.buttongraficar_Click);
			// 
			// comboBoxcanal
			// 
			this.comboBoxcanal.BackColor = System.Drawing.Color.Black;
			this.comboBoxcanal.ForeColor = System.Drawing.Color.White;
			this.comboBoxcanal.FormattingEnabled = true;
			this.comboBoxcanal.Location = new System.Drawing.Point(61, 207);
			this.comboBoxcanal.MaxDropDownItems = 15;
			this.comboBoxcanal.Name = "comboBoxcanal";
			this.comboBoxcanal.Size = new System.Drawing.Size(110, 21);
			this.comboBoxcanal.TabIndex = 17;
			this.comboBoxcanal.SelectedIndexChanged += new System.EventHandler(this.comboBoxcanal_SelectedIndexChanged);
			// 
			// buttonguardar
			// 
			this.buttonguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonguardar.BackColor = System.Drawing.Color.Black;
			this.buttonguardar.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttonguardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.buttonguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonguardar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttonguardar.ForeColor = System.Drawing.Color.White;
			this.buttonguardar.Image = global::WelleNor.Properties.Resources.bguardar;
			this.buttonguardar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttonguardar.Location = new System.Drawing.Point(85, 126);
			this.buttonguardar.Name = "buttonguardar";
			this.buttonguardar.Size = new System.Drawing.Size(75, 75);
			this.buttonguardar.TabIndex = 16;
			this.buttonguardar.Text = "Guardar";
			this.buttonguardar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttonguardar.UseVisualStyleBackColor = false;
			this.buttonguardar.Click += new System.EventHandler(this.buttonguardar_Click);
			// 
			// buttoncargar
			// 
			this.buttoncargar.BackColor = System.Drawing.Color.Black;
			this.buttoncargar.FlatAppearance.BorderColor = System.Drawing.Color.White;
			this.buttoncargar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.buttoncargar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttoncargar.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.buttoncargar.ForeColor = System.Drawing.Color.White;
			this.buttoncargar.Image = global::WelleNor.Properties.Resources.bcargargrafico;
			this.buttoncargar.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			this.buttoncargar.Location = new System.Drawing.Point(3, 126);
			this.buttoncargar.Name = "buttoncargar";
			this.buttoncargar.Size = new System.Drawing.Size(75, 75);
			this.buttoncargar.TabIndex = 15;
			this.buttoncargar.Text = "Cargar";
			this.buttoncargar.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.buttoncargar.UseVisualStyleBackColor = false;
			this.buttoncargar.Click += new System.EventHandler(this.buttoncargar_Click);
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
			this.panel3.Controls.Add(this.labelmed);
			this.panel3.Location = new System.Drawing.Point(3, 280);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(166, 40);
			this.panel3.TabIndex = 10;
			// 
			// labelmed
			// 
			this.labelmed.AutoSize = true;
			this.labelmed.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelmed.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelmed.Location = new System.Drawing.Point(3, 11);
			this.labelmed.Name = "labelmed";
			this.labelmed.Size = new System.Drawing.Size(54, 16);
			this.labelmed.TabIndex = 7;
			this.labelmed.Text = "label3";
			// 
			// panel2
			// 
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel2.BackColor = System.Drawing.Color.Red;
			this.panel2.Controls.Add(this.labelmin);
			this.panel2.Controls.Add(this.hScrollBarmin);
			this.panel2.Location = new System.Drawing.Point(4, 326);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(166, 40);
			this.panel2.TabIndex = 9;
			// 
			// labelmin
			// 
			this.labelmin.AutoSize = true;
			this.labelmin.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelmin.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelmin.Location = new System.Drawing.Point(3, 14);
			this.labelmin.Name = "labelmin";
			this.labelmin.Size = new System.Drawing.Size(54, 16);
			this.labelmin.TabIndex = 6;
			this.labelmin.Text = "label2";
			// 
			// hScrollBarmin
			// 
			this.hScrollBarmin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.hScrollBarmin.Location = new System.Drawing.Point(57, 11);
			this.hScrollBarmin.Name = "hScrollBarmin";
			this.hScrollBarmin.Size = new System.Drawing.Size(105, 19);
			this.hScrollBarmin.TabIndex = 5;
			this.hScrollBarmin.Value = 50;
			this.hScrollBarmin.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarmin_Scroll);
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.Green;
			this.panel1.Controls.Add(this.hScrollBarmax);
			this.panel1.Controls.Add(this.labelmax);
			this.panel1.Location = new System.Drawing.Point(3, 234);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(166, 40);
			this.panel1.TabIndex = 8;
			// 
			// hScrollBarmax
			// 
			this.hScrollBarmax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.hScrollBarmax.Location = new System.Drawing.Point(57, 11);
			this.hScrollBarmax.Name = "hScrollBarmax";
			this.hScrollBarmax.Size = new System.Drawing.Size(105, 19);
			this.hScrollBarmax.TabIndex = 3;
			this.hScrollBarmax.Value = 50;
			this.hScrollBarmax.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarmax_Scroll);
			// 
			// labelmax
			// 
			this.labelmax.AutoSize = true;
			this.labelmax.Font = new System.Drawing.Font("Russo One", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelmax.ForeColor = System.Drawing.SystemColors.ControlText;
			this.labelmax.Location = new System.Drawing.Point(3, 14);
			this.labelmax.Name = "labelmax";
			this.labelmax.Size = new System.Drawing.Size(51, 16);
			this.labelmax.TabIndex = 4;
			this.labelmax.Text = "label1";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.BackColor = System.Drawing.Color.Black;
			this.groupBox1.Controls.Add(this.rbC3);
			this.groupBox1.Controls.Add(this.rbC2);
			this.groupBox1.Controls.Add(this.rbC1);
			this.groupBox1.Controls.Add(this.rbPM);
			this.groupBox1.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox1.ForeColor = System.Drawing.Color.White;
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(166, 117);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "VER / OCULTAR";
			// 
			// rbC3
			// 
			this.rbC3.AutoSize = true;
			this.rbC3.BackColor = System.Drawing.Color.Black;
			this.rbC3.ForeColor = System.Drawing.Color.White;
			this.rbC3.Location = new System.Drawing.Point(7, 89);
			this.rbC3.Name = "rbC3";
			this.rbC3.Size = new System.Drawing.Size(39, 17);
			this.rbC3.TabIndex = 7;
			this.rbC3.Text = "C3";
			this.rbC3.UseVisualStyleBackColor = false;
			this.rbC3.CheckedChanged += new System.EventHandler(this.rbC3_CheckedChanged);
			// 
			// rbC2
			// 
			this.rbC2.AutoSize = true;
			this.rbC2.BackColor = System.Drawing.Color.Black;
			this.rbC2.ForeColor = System.Drawing.Color.White;
			this.rbC2.Location = new System.Drawing.Point(7, 66);
			this.rbC2.Name = "rbC2";
			this.rbC2.Size = new System.Drawing.Size(38, 17);
			this.rbC2.TabIndex = 6;
			this.rbC2.Text = "C2";
			this.rbC2.UseVisualStyleBackColor = false;
			this.rbC2.CheckedChanged += new System.EventHandler(this.rbC2_CheckedChanged);
			// 
			// rbC1
			// 
			this.rbC1.AutoSize = true;
			this.rbC1.BackColor = System.Drawing.Color.Black;
			this.rbC1.ForeColor = System.Drawing.Color.White;
			this.rbC1.Location = new System.Drawing.Point(7, 43);
			this.rbC1.Name = "rbC1";
			this.rbC1.Size = new System.Drawing.Size(36, 17);
			this.rbC1.TabIndex = 5;
			this.rbC1.Text = "C1";
			this.rbC1.UseVisualStyleBackColor = false;
			this.rbC1.CheckedChanged += new System.EventHandler(this.rbC1_CheckedChanged);
			// 
			// rbPM
			// 
			this.rbPM.AutoSize = true;
			this.rbPM.BackColor = System.Drawing.Color.Black;
			this.rbPM.Checked = true;
			this.rbPM.ForeColor = System.Drawing.Color.White;
			this.rbPM.Location = new System.Drawing.Point(7, 20);
			this.rbPM.Name = "rbPM";
			this.rbPM.Size = new System.Drawing.Size(43, 17);
			this.rbPM.TabIndex = 4;
			this.rbPM.TabStop = true;
			this.rbPM.Text = "PM";
			this.rbPM.UseVisualStyleBackColor = false;
			this.rbPM.CheckedChanged += new System.EventHandler(this.rbPM_CheckedChanged);
			// 
			// FormMapa
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "FormMapa";
			this.Size = new System.Drawing.Size(673, 567);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scopefre)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
