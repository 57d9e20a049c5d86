namespace WelleNor
{
	partial class FormFrenado
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private Mitov.PlotLab.Scope scopefre;
		private System.Windows.Forms.Label labelmed;
		private System.Windows.Forms.Label labelmin;
		private System.Windows.Forms.HScrollBar hScrollBarmin;
		private System.Windows.Forms.Label labelmax;
		private System.Windows.Forms.HScrollBar hScrollBarmax;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem zoomOutToolStripMenuItem;
		private System.Windows.Forms.Button bcolapsa;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbC3;
		private System.Windows.Forms.RadioButton rbC2;
		private System.Windows.Forms.RadioButton rbC1;
		private System.Windows.Forms.RadioButton rbPM;
		private System.Windows.Forms.Label label1;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Mitov.PlotLab.ScopeDataView scopeDataView1 = new Mitov.PlotLab.ScopeDataView();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground1 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings1 = new Mitov.PlotLab.DisplayGridLineSettings();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFrenado));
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
			Mitov.PlotLab.DisplayToolBar displayToolBar1 = new Mitov.PlotLab.DisplayToolBar();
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
			Mitov.PlotLab.ViewButtonSettings viewButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
			Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new Mitov.PlotLab.DisplayAxisCursorSettings();
			Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings2 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.AxisFormat axisFormat1 = new Mitov.PlotLab.AxisFormat();
			Mitov.PlotLab.MajorTicks majorTicks1 = new Mitov.PlotLab.MajorTicks();
			Mitov.PlotLab.TicksStart ticksStart1 = new Mitov.PlotLab.TicksStart();
			Mitov.PlotLab.MaxScopeAxisValue maxScopeAxisValue1 = new Mitov.PlotLab.MaxScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange1 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue1 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue2 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicAxisValue basicAxisValue1 = new Mitov.PlotLab.BasicAxisValue();
			Mitov.PlotLab.ScopeMaxSample scopeMaxSample1 = new Mitov.PlotLab.ScopeMaxSample();
			Mitov.PlotLab.ScopeAxisValue scopeAxisValue1 = new Mitov.PlotLab.ScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange2 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue3 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue4 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicAxisValue basicAxisValue2 = new Mitov.PlotLab.BasicAxisValue();
			Mitov.PlotLab.MinorTicks minorTicks1 = new Mitov.PlotLab.MinorTicks();
			Mitov.PlotLab.AxisToolBar axisToolBar1 = new Mitov.PlotLab.AxisToolBar();
			Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons1 = new Mitov.PlotLab.AxisToolBarButtons();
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
			Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling1 = new Mitov.PlotLab.ScopeAutoScaling();
			Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace1 = new Mitov.PlotLab.ScopeAutoScalingSpace();
			Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace2 = new Mitov.PlotLab.ScopeAutoScalingSpace();
			Mitov.PlotLab.DisplayTitleLabel displayTitleLabel2 = new Mitov.PlotLab.DisplayTitleLabel();
			Mitov.PlotLab.DisplayViewBackground displayViewBackground5 = new Mitov.PlotLab.DisplayViewBackground();
			Mitov.PlotLab.ViewButtonSettings viewButtonSettings2 = new Mitov.PlotLab.ViewButtonSettings();
			Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings2 = new Mitov.PlotLab.DisplayAxisCursorSettings();
			Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings4 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings5 = new Mitov.PlotLab.DisplayGridLineSettings();
			Mitov.PlotLab.AxisFormat axisFormat2 = new Mitov.PlotLab.AxisFormat();
			Mitov.PlotLab.MajorTicks majorTicks2 = new Mitov.PlotLab.MajorTicks();
			Mitov.PlotLab.TicksStart ticksStart2 = new Mitov.PlotLab.TicksStart();
			Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue1 = new Mitov.PlotLab.BasicScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange4 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue7 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue8 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue2 = new Mitov.PlotLab.BasicScopeAxisValue();
			Mitov.PlotLab.DisplayValueRange displayValueRange5 = new Mitov.PlotLab.DisplayValueRange();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue9 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.DisplayOptionalValue displayOptionalValue10 = new Mitov.PlotLab.DisplayOptionalValue();
			Mitov.PlotLab.MinorTicks minorTicks2 = new Mitov.PlotLab.MinorTicks();
			Mitov.PlotLab.AxisToolBar axisToolBar2 = new Mitov.PlotLab.AxisToolBar();
			Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons2 = new Mitov.PlotLab.AxisToolBarButtons();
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
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbC3 = new System.Windows.Forms.RadioButton();
			this.rbC2 = new System.Windows.Forms.RadioButton();
			this.rbC1 = new System.Windows.Forms.RadioButton();
			this.rbPM = new System.Windows.Forms.RadioButton();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelmed = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelmin = new System.Windows.Forms.Label();
			this.hScrollBarmin = new System.Windows.Forms.HScrollBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.hScrollBarmax = new System.Windows.Forms.HScrollBar();
			this.labelmax = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.scopefre)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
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
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer1.Panel2.Controls.Add(this.label1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
			this.splitContainer1.Panel2.Controls.Add(this.panel3);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2.Controls.Add(this.panel1);
			this.splitContainer1.Panel2.ForeColor = System.Drawing.Color.White;
			this.splitContainer1.Size = new System.Drawing.Size(631, 589);
			this.splitContainer1.SplitterDistance = 464;
			this.splitContainer1.TabIndex = 0;
			// 
			// bcolapsa
			// 
			this.bcolapsa.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.bcolapsa.BackgroundImage = global::WelleNor.Properties.Resources.bcolapseder;
			this.bcolapsa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.bcolapsa.FlatAppearance.BorderSize = 0;
			this.bcolapsa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.bcolapsa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bcolapsa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bcolapsa.Location = new System.Drawing.Point(444, 0);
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
			displayViewBackground1.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeDataView1.Background = displayViewBackground1;
			displayGridLineSettings1.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
			displayGridLineSettings1.Visible = false;
			scopeDataView1.Border = displayGridLineSettings1;
			scopeDataView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeDataView1.InternalData")));
			this.scopefre.DataView = scopeDataView1;
			channelItemHighlighting1.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting1.ChannelLinks = channelItemHighlighting1;
			channelItemHighlighting2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			channelItemHighlighting2.HiglightFromLegend = false;
			channelItemHighlighting2.HiglightLegendButton = false;
			displayHighlighting1.Channels = channelItemHighlighting2;
			displayItemHighlighting1.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting1.CursorLinks = displayItemHighlighting1;
			displayItemHighlighting2.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayItemHighlighting2.HiglightFromLegend = false;
			displayItemHighlighting2.HiglightFromMouse = false;
			displayItemHighlighting2.HiglightLegendButton = false;
			displayHighlighting1.Cursors = displayItemHighlighting2;
			displayItemHighlighting3.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting1.Ellipses = displayItemHighlighting3;
			displayItemHighlighting4.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting1.Markers = displayItemHighlighting4;
			channelMouseHitPoint1.Color = System.Drawing.Color.FromArgb(255, 0, 0);
			channelMouseHitPoint1.Enabled = false;
			optionalLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 11, new Vcl.FontStyles(0));
			optionalLabel1.Text = "";
			optionalLabel1.Visible = false;
			channelMouseHitPoint1.PointLabel = optionalLabel1;
			displayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
			displayItemHighlighting5.Color = System.Drawing.Color.FromArgb(0, 255, 0);
			displayHighlighting1.Zones = displayItemHighlighting5;
			this.scopefre.Highlighting = displayHighlighting1;
			pinList1.ConnectionData = ((OpenWire.PinConnections)(resources.GetObject("pinList1.ConnectionData")));
			this.scopefre.InputPins = pinList1;
			this.scopefre.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopefre.InternalData")));
			scopeLegendView1.Align = Mitov.PlotLab.ViewAlign.Right;
			displayViewBackground2.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeLegendView1.Background = displayViewBackground2;
			legendViewButtonSettings1.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			legendViewButtonSettings1.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			legendViewButtonSettings1.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			legendViewButtonSettings1.Enabled = false;
			legendViewButtonSettings1.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			legendViewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			legendViewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
			legendViewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			legendViewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeLegendView1.Buttons = legendViewButtonSettings1;
			displayLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel1.Text = "";
			legendGroup1.Caption = displayLabel1;
			scopeLegendView1.ChannelLinks = legendGroup1;
			displayLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel2.Text = "";
			legendGroup2.Caption = displayLabel2;
			scopeLegendView1.Channels = legendGroup2;
			displayLabel3.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel3.Text = "";
			legendGroup3.Caption = displayLabel3;
			scopeLegendView1.CursorLinks = legendGroup3;
			displayLabel4.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel4.Text = "";
			legendGroup4.Caption = displayLabel4;
			scopeLegendView1.Cursors = legendGroup4;
			displayLabel5.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel5.Text = "";
			legendGroup5.Caption = displayLabel5;
			scopeLegendView1.Ellipses = legendGroup5;
			scopeLegendView1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 11, new Vcl.FontStyles(0));
			scopeLegendView1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeLegendView1.InternalData")));
			displayLabel6.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel6.Text = "";
			legendGroup6.Caption = displayLabel6;
			scopeLegendView1.MarkerGroups = legendGroup6;
			displayViewSize1.Size = 100;
			scopeLegendView1.ViewSize = displayViewSize1;
			scopeLegendView1.Visible = false;
			displayLabel7.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(0));
			displayLabel7.Text = "";
			legendGroup7.Caption = displayLabel7;
			scopeLegendView1.Zones = legendGroup7;
			this.scopefre.Legend = scopeLegendView1;
			this.scopefre.Location = new System.Drawing.Point(0, 0);
			this.scopefre.Margin = new System.Windows.Forms.Padding(0);
			this.scopefre.Name = "scopefre";
			this.scopefre.RefreshInterval = 100;
			this.scopefre.Size = new System.Drawing.Size(464, 589);
			this.scopefre.SizeLimit = 0;
			this.scopefre.TabIndex = 4;
			this.scopefre.Text = "Gráfico";
			displayViewBackground3.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			displayTitle1.Background = displayViewBackground3;
			displayTitle1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 21, new Vcl.FontStyles(1));
			displayTitle1.Text = "Scope";
			displayViewSize2.Size = 100;
			displayTitle1.ViewSize = displayViewSize2;
			displayTitle1.Visible = false;
			this.scopefre.Title = displayTitle1;
			displayToolBar1.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			displayToolBar1.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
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
			displayToolBar1.Buttons = displayToolBarButtons1;
			displayToolBar1.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			displayToolBar1.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			displayToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			displayToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
			displayToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			displayToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
			toolBarPosition1.CoordinateMode = Mitov.SignalLab.CoordinateMode.TopRight;
			toolBarPosition1.HostView = Mitov.PlotLab.ToolBarHostView.DataView;
			displayToolBar1.Position = toolBarPosition1;
			displayToolBar1.Visible = false;
			this.scopefre.ToolBar = displayToolBar1;
			displayTrails1.Color = System.Drawing.Color.FromArgb(0, 255, 255);
			displayTrails1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 11, new Vcl.FontStyles(0));
			this.scopefre.Trails = displayTrails1;
			this.scopefre.Visible = true;
			scopeXAxis1.Align = Mitov.PlotLab.ViewAlign.Bottom;
			displayTitleLabel1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(1));
			displayTitleLabel1.Text = "Distancia?";
			scopeXAxis1.AxisLabel = displayTitleLabel1;
			displayViewBackground4.Color = System.Drawing.Color.FromArgb(255, 255, 0);
			scopeXAxis1.Background = displayViewBackground4;
			viewButtonSettings1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			viewButtonSettings1.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
			viewButtonSettings1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			viewButtonSettings1.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeXAxis1.Button = viewButtonSettings1;
			scopeXAxis1.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
			displayGridLineSettings2.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Dot, 1);
			displayGridLineSettings2.Visible = false;
			displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings2;
			displayGridLineSettings3.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(255, 255, 255), Vcl.PenMode.Copy, Vcl.PenStyle.DashDot, 1);
			displayGridLineSettings3.Visible = false;
			displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings3;
			scopeXAxis1.DataView = displayGridDirectionalLinesSettings1;
			scopeXAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 11, new Vcl.FontStyles(0));
			axisFormat1.Precision = 3;
			scopeXAxis1.Format = axisFormat1;
			scopeXAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeXAxis1.InternalData")));
			ticksStart1.StartFrom = 0D;
			majorTicks1.StartFrom = ticksStart1;
			majorTicks1.Step = 1D;
			scopeXAxis1.MajorTicks = majorTicks1;
			maxScopeAxisValue1.DataValue = 1024D;
			maxScopeAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("maxScopeAxisValue1.InternalData")));
			displayOptionalValue1.Enabled = false;
			displayOptionalValue1.Value = 1000D;
			displayValueRange1.High = displayOptionalValue1;
			displayOptionalValue2.Enabled = false;
			displayOptionalValue2.Value = 0D;
			displayValueRange1.Low = displayOptionalValue2;
			maxScopeAxisValue1.Range = displayValueRange1;
			basicAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue1.InternalData")));
			basicAxisValue1.Value = 1024D;
			maxScopeAxisValue1.Tick = basicAxisValue1;
			maxScopeAxisValue1.Value = 1024D;
			scopeXAxis1.Max = maxScopeAxisValue1;
			scopeMaxSample1.Value = 1024;
			scopeXAxis1.MaxSample = scopeMaxSample1;
			scopeAxisValue1.DataValue = 0D;
			scopeAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeAxisValue1.InternalData")));
			displayOptionalValue3.Enabled = false;
			displayOptionalValue3.Value = 1000D;
			displayValueRange2.High = displayOptionalValue3;
			displayOptionalValue4.Enabled = false;
			displayOptionalValue4.Value = -1000D;
			displayValueRange2.Low = displayOptionalValue4;
			scopeAxisValue1.Range = displayValueRange2;
			basicAxisValue2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicAxisValue2.InternalData")));
			basicAxisValue2.Value = 0D;
			scopeAxisValue1.Tick = basicAxisValue2;
			scopeAxisValue1.Value = -1000D;
			scopeXAxis1.Min = scopeAxisValue1;
			minorTicks1.Count = 0;
			scopeXAxis1.MinorTicks = minorTicks1;
			axisToolBar1.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			axisToolBar1.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			axisToolBarButtons1.ZoomIn = displayToolBarButton13;
			axisToolBarButtons1.ZoomOff = displayToolBarButton14;
			axisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
			axisToolBarButtons1.ZoomOut = displayToolBarButton16;
			axisToolBar1.Buttons = axisToolBarButtons1;
			axisToolBar1.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			axisToolBar1.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			axisToolBar1.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			axisToolBar1.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
			axisToolBar1.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			axisToolBar1.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeXAxis1.ToolBar = axisToolBar1;
			scopeXAxis1.TrackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			scopeXAxisUnitScale1.Exponent = 0;
			scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
			displayViewSize3.Size = 100;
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
			scopeAutoScaling1.MaxHistory = 0;
			scopeAutoScalingSpace1.Space = 20;
			scopeAutoScalingSpace1.Threshold = 10;
			scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
			scopeAutoScalingSpace2.Space = 20;
			scopeAutoScalingSpace2.Threshold = 10;
			scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
			scopeYAxis1.AutoScaling = scopeAutoScaling1;
			displayTitleLabel2.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 13, new Vcl.FontStyles(1));
			displayTitleLabel2.Text = "RPM";
			scopeYAxis1.AxisLabel = displayTitleLabel2;
			displayViewBackground5.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeYAxis1.Background = displayViewBackground5;
			viewButtonSettings2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			viewButtonSettings2.MouseDownColor = System.Drawing.Color.FromArgb(128, 128, 0);
			viewButtonSettings2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			viewButtonSettings2.MouseOverColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeYAxis1.Button = viewButtonSettings2;
			scopeYAxis1.Color = System.Drawing.Color.FromArgb(0, 0, 0);
			scopeYAxis1.CursorSettings = displayAxisCursorSettings2;
			displayGridLineSettings4.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
			displayGridLineSettings4.Visible = false;
			displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings4;
			displayGridLineSettings5.Pen = new Vcl.VclPen(System.Drawing.Color.FromArgb(255, 255, 255), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
			displayGridLineSettings5.Visible = false;
			displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings5;
			scopeYAxis1.DataView = displayGridDirectionalLinesSettings2;
			scopeYAxis1.Font = new Vcl.VclFont(System.Drawing.Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.Default, Vcl.FontPitch.Default, true, 11, new Vcl.FontStyles(0));
			axisFormat2.Precision = 3;
			scopeYAxis1.Format = axisFormat2;
			scopeYAxis1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("scopeYAxis1.InternalData")));
			ticksStart2.StartFrom = 0D;
			majorTicks2.StartFrom = ticksStart2;
			majorTicks2.Step = 10D;
			scopeYAxis1.MajorTicks = majorTicks2;
			basicScopeAxisValue1.DataValue = 1000D;
			basicScopeAxisValue1.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue1.InternalData")));
			displayOptionalValue7.Enabled = false;
			displayOptionalValue7.Value = 1000D;
			displayValueRange4.High = displayOptionalValue7;
			displayOptionalValue8.Enabled = false;
			displayOptionalValue8.Value = -1000D;
			displayValueRange4.Low = displayOptionalValue8;
			basicScopeAxisValue1.Range = displayValueRange4;
			basicScopeAxisValue1.Value = 1000D;
			scopeYAxis1.Max = basicScopeAxisValue1;
			basicScopeAxisValue2.DataValue = -1000D;
			basicScopeAxisValue2.InternalData = ((Vcl.VclBinaryData)(resources.GetObject("basicScopeAxisValue2.InternalData")));
			displayOptionalValue9.Enabled = false;
			displayOptionalValue9.Value = 1000D;
			displayValueRange5.High = displayOptionalValue9;
			displayOptionalValue10.Enabled = false;
			displayOptionalValue10.Value = -1000D;
			displayValueRange5.Low = displayOptionalValue10;
			basicScopeAxisValue2.Range = displayValueRange5;
			basicScopeAxisValue2.Value = -1000D;
			scopeYAxis1.Min = basicScopeAxisValue2;
			minorTicks2.Count = 0;
			scopeYAxis1.MinorTicks = minorTicks2;
			axisToolBar2.BorderColor = System.Drawing.Color.FromArgb(0, 128, 0);
			axisToolBar2.ButtonColor = System.Drawing.Color.FromArgb(0, 0, 0);
			axisToolBarButtons2.ZoomIn = displayToolBarButton17;
			axisToolBarButtons2.ZoomOff = displayToolBarButton18;
			axisToolBarButtons2.ZoomOneDir = displayToolBarButton19;
			axisToolBarButtons2.ZoomOut = displayToolBarButton20;
			axisToolBar2.Buttons = axisToolBarButtons2;
			axisToolBar2.DisabledColor = System.Drawing.Color.FromArgb(0, 128, 0);
			axisToolBar2.GlyphColor = System.Drawing.Color.FromArgb(255, 255, 0);
			axisToolBar2.MouseDownBorderColor = System.Drawing.Color.FromArgb(255, 255, 0);
			axisToolBar2.MouseDownButtonColor = System.Drawing.Color.FromArgb(128, 128, 0);
			axisToolBar2.MouseOverBorderColor = System.Drawing.Color.FromArgb(0, 255, 0);
			axisToolBar2.MouseOverButtonColor = System.Drawing.Color.FromArgb(0, 128, 0);
			scopeYAxis1.ToolBar = axisToolBar2;
			scopeYAxis1.TrackColor = System.Drawing.Color.FromArgb(255, 255, 0);
			displayViewSize4.Size = 100;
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
			displayZoom1.SelectionColor = System.Drawing.Color.FromArgb(255, 0, 0);
			this.scopefre.Zooming = displayZoom1;
			this.splitContainer1.Panel1.Resize += new System.EventHandler(this.scopefre_Resize);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.BackColor = System.Drawing.Color.Black;
			this.contextMenuStrip1.Font = new System.Drawing.Font("Russo One", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.zoomOutToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
			// 
			// zoomOutToolStripMenuItem
			// 
			this.zoomOutToolStripMenuItem.ForeColor = System.Drawing.Color.White;
			this.zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
			this.zoomOutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
			this.zoomOutToolStripMenuItem.Text = "Zoom Out";
			this.zoomOutToolStripMenuItem.Click += new System.EventHandler(this.zoomOutToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Russo One", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Location = new System.Drawing.Point(3, 190);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(158, 23);
			this.label1.TabIndex = 12;
			this.label1.Text = "Acel. Long. [Gs]";
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBox2.Controls.Add(this.rbC3);
			this.groupBox2.Controls.Add(this.rbC2);
			this.groupBox2.Controls.Add(this.rbC1);
			this.groupBox2.Controls.Add(this.rbPM);
			this.groupBox2.Font = new System.Drawing.Font("Russo One", 8.249999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox2.ForeColor = System.Drawing.Color.White;
			this.groupBox2.Location = new System.Drawing.Point(3, 3);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(156, 114);
			this.groupBox2.TabIndex = 11;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "VER / OCULTAR";
			// 
			// rbC3
			// 
			this.rbC3.AutoSize = true;
			this.rbC3.BackColor = System.Drawing.Color.Black;
			this.rbC3.ForeColor = System.Drawing.Color.White;
			this.rbC3.Location = new System.Drawing.Point(7, 88);
			this.rbC3.Name = "rbC3";
			this.rbC3.Size = new System.Drawing.Size(39, 17);
			this.rbC3.TabIndex = 3;
			this.rbC3.Text = "C3";
			this.rbC3.UseVisualStyleBackColor = false;
			this.rbC3.CheckedChanged += new System.EventHandler(this.rbC3_CheckedChanged);
			// 
			// rbC2
			// 
			this.rbC2.AutoSize = true;
			this.rbC2.BackColor = System.Drawing.Color.Black;
			this.rbC2.ForeColor = System.Drawing.Color.White;
			this.rbC2.Location = new System.Drawing.Point(7, 65);
			this.rbC2.Name = "rbC2";
			this.rbC2.Size = new System.Drawing.Size(38, 17);
			this.rbC2.TabIndex = 2;
			this.rbC2.Text = "C2";
			this.rbC2.UseVisualStyleBackColor = false;
			this.rbC2.CheckedChanged += new System.EventHandler(this.rbC2_CheckedChanged);
			// 
			// rbC1
			// 
			this.rbC1.AutoSize = true;
			this.rbC1.BackColor = System.Drawing.Color.Black;
			this.rbC1.ForeColor = System.Drawing.Color.White;
			this.rbC1.Location = new System.Drawing.Point(7, 42);
			this.rbC1.Name = "rbC1";
			this.rbC1.Size = new System.Drawing.Size(36, 17);
			this.rbC1.TabIndex = 1;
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
			this.rbPM.Location = new System.Drawing.Point(7, 19);
			this.rbPM.Name = "rbPM";
			this.rbPM.Size = new System.Drawing.Size(43, 17);
			this.rbPM.TabIndex = 0;
			this.rbPM.TabStop = true;
			this.rbPM.Text = "PM";
			this.rbPM.UseVisualStyleBackColor = false;
			this.rbPM.CheckedChanged += new System.EventHandler(this.rbPM_CheckedChanged);
			// 
			// panel3
			// 
			this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel3.BackColor = System.Drawing.Color.DodgerBlue;
			this.panel3.Controls.Add(this.labelmed);
			this.panel3.Location = new System.Drawing.Point(3, 263);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(156, 40);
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
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel2.BackColor = System.Drawing.Color.Red;
			this.panel2.Controls.Add(this.labelmin);
			this.panel2.Controls.Add(this.hScrollBarmin);
			this.panel2.Location = new System.Drawing.Point(3, 309);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(156, 40);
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
			this.hScrollBarmin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.hScrollBarmin.Location = new System.Drawing.Point(57, 11);
			this.hScrollBarmin.Name = "hScrollBarmin";
			this.hScrollBarmin.Size = new System.Drawing.Size(95, 19);
			this.hScrollBarmin.TabIndex = 5;
			this.hScrollBarmin.Value = 50;
			this.hScrollBarmin.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarmin_Scroll);
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel1.BackColor = System.Drawing.Color.Green;
			this.panel1.Controls.Add(this.hScrollBarmax);
			this.panel1.Controls.Add(this.labelmax);
			this.panel1.Location = new System.Drawing.Point(3, 217);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(156, 40);
			this.panel1.TabIndex = 8;
			// 
			// hScrollBarmax
			// 
			this.hScrollBarmax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.hScrollBarmax.Location = new System.Drawing.Point(57, 11);
			this.hScrollBarmax.Name = "hScrollBarmax";
			this.hScrollBarmax.Size = new System.Drawing.Size(95, 19);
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
			// FormFrenado
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "FormFrenado";
			this.Size = new System.Drawing.Size(631, 589);
			this.Load += new System.EventHandler(this.FormFrenado_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.scopefre)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
