using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
    public partial class FormProgXY : UserControl
    {
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox groupBox1;
        private CheckBox checkBox1;
        private CheckBox checkBoxC3;
        private CheckBox checkBoxC2;
        private CheckBox checkBoxC1;
        private CheckBox checkBoxPM;
        private Button buttonguardar;
        private Button buttoncargar;
        private ComboBox comboBoxY;
        private ComboBox comboBoxX;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem zoomToolStripMenuItem;
        private Button buttongraficar;
        private Label label2;
        private Label label1;
        private CheckBox checkBox2;
        private NumericUpDown numericUpDown1;
        private NumericUpDown numericUpDown2;
        private Button bcolapsa;
        private Mitov.PlotLab.Scope scopefri;
        private ToolStripMenuItem refrescarToolStripMenuItem;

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
            this.components = new System.ComponentModel.Container();
            Mitov.PlotLab.ScopeDataView scopeDataView1 = new Mitov.PlotLab.ScopeDataView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground6 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings3 = new Mitov.PlotLab.DisplayGridLineSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormProgXY));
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
            Mitov.PlotLab.DisplayViewBackground displayViewBackground7 = new Mitov.PlotLab.DisplayViewBackground();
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
            Mitov.PlotLab.DisplayViewBackground displayViewBackground8 = new Mitov.PlotLab.DisplayViewBackground();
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
            Mitov.PlotLab.DisplayViewBackground displayViewBackground9 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings1 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings1 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings1 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings4 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings5 = new Mitov.PlotLab.DisplayGridLineSettings();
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
            Mitov.PlotLab.DisplayViewBackground displayViewBackground10 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings2 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings2 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings2 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings6 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings7 = new Mitov.PlotLab.DisplayGridLineSettings();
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
            this.splitContainer1 = new SplitContainer();
            this.bcolapsa = new Button();
            this.scopefri = new Mitov.PlotLab.Scope(this.components);
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.zoomToolStripMenuItem = new ToolStripMenuItem();
            this.refrescarToolStripMenuItem = new ToolStripMenuItem();
            this.label2 = new Label();
            this.label1 = new Label();
            this.buttongraficar = new Button();
            this.comboBoxY = new ComboBox();
            this.comboBoxX = new ComboBox();
            this.buttonguardar = new Button();
            this.buttoncargar = new Button();
            this.groupBox1 = new GroupBox();
            this.numericUpDown2 = new NumericUpDown();
            this.numericUpDown1 = new NumericUpDown();
            this.checkBox2 = new CheckBox();
            this.checkBox1 = new CheckBox();
            this.checkBoxC3 = new CheckBox();
            this.checkBoxC2 = new CheckBox();
            this.checkBoxC1 = new CheckBox();
            this.checkBoxPM = new CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scopefri)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = Color.Black;
            this.splitContainer1.Panel1.Controls.Add(this.bcolapsa);
            this.splitContainer1.Panel1.Controls.Add(this.scopefri);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = Color.Black;
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.buttongraficar);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxY);
            this.splitContainer1.Panel2.Controls.Add(this.comboBoxX);
            this.splitContainer1.Panel2.Controls.Add(this.buttonguardar);
            this.splitContainer1.Panel2.Controls.Add(this.buttoncargar);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new Size(568, 496);
            this.splitContainer1.SplitterDistance = 398;
            this.splitContainer1.TabIndex = 0;
            // 
            // bcolapsa
            // 
            this.bcolapsa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bcolapsa.BackgroundImage = global::WelleNor.Properties.Resources.colapseder;
            this.bcolapsa.BackgroundImageLayout = ImageLayout.Stretch;
            this.bcolapsa.FlatAppearance.BorderSize = 0;
            this.bcolapsa.FlatStyle = FlatStyle.Flat;
            this.bcolapsa.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.bcolapsa.Location = new Point(378, 0);
            this.bcolapsa.Name = "bcolapsa";
            this.bcolapsa.RightToLeft = RightToLeft.No;
            this.bcolapsa.Size = new Size(20, 20);
            this.bcolapsa.TabIndex = 5;
            this.bcolapsa.Tag = "NO";
            this.bcolapsa.Text = " ";
            this.bcolapsa.UseVisualStyleBackColor = true;
            this.bcolapsa.Click += new EventHandler(this.bcolapsa_Click);
            // 
            // scopefri
            // 
            this.scopefri.BackColor = Color.Black;
            this.scopefri.ContextMenuStrip = this.contextMenuStrip1;
            this.scopefri.Cursor = Cursors.Default;
            displayViewBackground6.Color = Color.FromArgb(0, 0, 0);
            scopeDataView1.Background = displayViewBackground6;
            displayGridLineSettings3.Pen = new Vcl.VclPen(Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
            displayGridLineSettings3.Visible = false;
            scopeDataView1.Border = displayGridLineSettings3;
            scopeDataView1.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeDataView1.InternalData");
            this.scopefri.DataView = scopeDataView1;
            this.scopefri.Dock = DockStyle.Fill;
            channelItemHighlighting1.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting1.ChannelLinks = channelItemHighlighting1;
            channelItemHighlighting2.Color = Color.FromArgb(0, 255, 0);
            channelItemHighlighting2.HiglightFromLegend = false;
            channelItemHighlighting2.HiglightLegendButton = false;
            displayHighlighting1.Channels = channelItemHighlighting2;
            displayItemHighlighting1.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting1.CursorLinks = displayItemHighlighting1;
            displayItemHighlighting2.Color = Color.FromArgb(0, 255, 0);
            displayItemHighlighting2.HiglightFromLegend = false;
            displayItemHighlighting2.HiglightFromMouse = false;
            displayItemHighlighting2.HiglightLegendButton = false;
            displayHighlighting1.Cursors = displayItemHighlighting2;
            displayItemHighlighting3.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting1.Ellipses = displayItemHighlighting3;
            displayItemHighlighting4.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting1.Markers = displayItemHighlighting4;
            channelMouseHitPoint1.Color = Color.FromArgb(0, 0, 0);
            optionalLabel1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 11, new Vcl.FontStyles(0));
            optionalLabel1.Text = "x:%X / y:%Y";
            channelMouseHitPoint1.PointLabel = optionalLabel1;
            displayHighlighting1.MouseHitPoint = channelMouseHitPoint1;
            displayItemHighlighting5.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting1.Zones = displayItemHighlighting5;
            this.scopefri.Highlighting = displayHighlighting1;
            pinList1.ConnectionData = (OpenWire.PinConnections)resources.GetObject("pinList1.ConnectionData");
            this.scopefri.InputPins = pinList1;
            this.scopefri.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopefri.InternalData");
            scopeLegendView1.Align = Mitov.PlotLab.ViewAlign.Right;
            displayViewBackground7.Color = Color.FromArgb(0, 0, 0);
            scopeLegendView1.Background = displayViewBackground7;
            legendViewButtonSettings1.BorderColor = Color.FromArgb(0, 128, 0);
            legendViewButtonSettings1.ButtonColor = Color.FromArgb(0, 0, 0);
            legendViewButtonSettings1.DisabledColor = Color.FromArgb(0, 128, 0);
            legendViewButtonSettings1.Enabled = false;
            legendViewButtonSettings1.GlyphColor = Color.FromArgb(255, 255, 0);
            legendViewButtonSettings1.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            legendViewButtonSettings1.MouseDownColor = Color.FromArgb(128, 128, 0);
            legendViewButtonSettings1.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            legendViewButtonSettings1.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeLegendView1.Buttons = legendViewButtonSettings1;
            displayLabel1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel1.Text = "";
            legendGroup1.Caption = displayLabel1;
            scopeLegendView1.ChannelLinks = legendGroup1;
            displayLabel2.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel2.Text = "";
            legendGroup2.Caption = displayLabel2;
            scopeLegendView1.Channels = legendGroup2;
            displayLabel3.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel3.Text = "";
            legendGroup3.Caption = displayLabel3;
            scopeLegendView1.CursorLinks = legendGroup3;
            displayLabel4.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel4.Text = "";
            legendGroup4.Caption = displayLabel4;
            scopeLegendView1.Cursors = legendGroup4;
            displayLabel5.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel5.Text = "";
            legendGroup5.Caption = displayLabel5;
            scopeLegendView1.Ellipses = legendGroup5;
            scopeLegendView1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 11, new Vcl.FontStyles(0));
            scopeLegendView1.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeLegendView1.InternalData");
            displayLabel6.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel6.Text = "";
            legendGroup6.Caption = displayLabel6;
            scopeLegendView1.MarkerGroups = legendGroup6;
            displayViewSize1.Size = 100;
            scopeLegendView1.ViewSize = displayViewSize1;
            scopeLegendView1.Visible = false;
            displayLabel7.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(0));
            displayLabel7.Text = "";
            legendGroup7.Caption = displayLabel7;
            scopeLegendView1.Zones = legendGroup7;
            this.scopefri.Legend = scopeLegendView1;
            this.scopefri.Location = new Point(0, 0);
            this.scopefri.Margin = new Padding(0);
            this.scopefri.Name = "scopefri";
            this.scopefri.RefreshInterval = 1;
            this.scopefri.Size = new Size(398, 496);
            this.scopefri.SizeLimit = 0;
            this.scopefri.TabIndex = 4;
            this.scopefri.Text = "Gráfico";
            displayViewBackground8.Color = Color.FromArgb(0, 0, 0);
            displayTitle1.Background = displayViewBackground8;
            displayTitle1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 21, new Vcl.FontStyles(1));
            displayTitle1.Text = "Scope";
            displayViewSize2.Size = 100;
            displayTitle1.ViewSize = displayViewSize2;
            displayTitle1.Visible = false;
            this.scopefri.Title = displayTitle1;
            displayToolBar1.BorderColor = Color.FromArgb(0, 128, 0);
            displayToolBar1.ButtonColor = Color.FromArgb(0, 0, 0);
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
            displayToolBar1.DisabledColor = Color.FromArgb(0, 128, 0);
            displayToolBar1.GlyphColor = Color.FromArgb(255, 255, 0);
            displayToolBar1.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            displayToolBar1.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            displayToolBar1.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            displayToolBar1.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            toolBarPosition1.CoordinateMode = Mitov.SignalLab.CoordinateMode.Objects;
            toolBarPosition1.HostView = Mitov.PlotLab.ToolBarHostView.AxisBottom;
            displayToolBar1.Position = toolBarPosition1;
            displayToolBar1.Visible = false;
            this.scopefri.ToolBar = displayToolBar1;
            displayTrails1.Color = Color.FromArgb(0, 255, 255);
            displayTrails1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 11, new Vcl.FontStyles(0));
            this.scopefri.Trails = displayTrails1;
            this.scopefri.Visible = true;
            scopeXAxis1.Align = Mitov.PlotLab.ViewAlign.Bottom;
            displayTitleLabel1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(1));
            displayTitleLabel1.Text = "---";
            scopeXAxis1.AxisLabel = displayTitleLabel1;
            displayViewBackground9.Color = Color.FromArgb(0, 0, 0);
            scopeXAxis1.Background = displayViewBackground9;
            viewButtonSettings1.Enabled = false;
            viewButtonSettings1.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            viewButtonSettings1.MouseDownColor = Color.FromArgb(128, 128, 0);
            viewButtonSettings1.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            viewButtonSettings1.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeXAxis1.Button = viewButtonSettings1;
            scopeXAxis1.Color = Color.FromArgb(255, 255, 255);
            scopeXAxis1.CursorSettings = displayAxisCursorSettings1;
            displayGridLineSettings4.Pen = new Vcl.VclPen(Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Dot, 1);
            displayGridLineSettings4.Visible = false;
            displayGridDirectionalLinesSettings1.Lines = displayGridLineSettings4;
            displayGridLineSettings5.Pen = new Vcl.VclPen(Color.FromArgb(255, 255, 255), Vcl.PenMode.Copy, Vcl.PenStyle.Dash, 1);
            displayGridDirectionalLinesSettings1.ZeroLine = displayGridLineSettings5;
            scopeXAxis1.DataView = displayGridDirectionalLinesSettings1;
            scopeXAxis1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 11, new Vcl.FontStyles(0));
            axisFormat1.Precision = 3;
            scopeXAxis1.Format = axisFormat1;
            scopeXAxis1.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeXAxis1.InternalData");
            ticksStart1.StartFrom = 0;
            majorTicks1.StartFrom = ticksStart1;
            majorTicks1.Step = 1;
            scopeXAxis1.MajorTicks = majorTicks1;
            maxScopeAxisValue1.DataValue = 1024;
            maxScopeAxisValue1.InternalData = (Vcl.VclBinaryData)resources.GetObject("maxScopeAxisValue1.InternalData");
            displayOptionalValue1.Enabled = false;
            displayOptionalValue1.Value = 1000;
            displayValueRange1.High = displayOptionalValue1;
            displayOptionalValue2.Enabled = false;
            displayOptionalValue2.Value = 0;
            displayValueRange1.Low = displayOptionalValue2;
            maxScopeAxisValue1.Range = displayValueRange1;
            basicAxisValue1.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicAxisValue1.InternalData");
            basicAxisValue1.Value = 1000;
            maxScopeAxisValue1.Tick = basicAxisValue1;
            maxScopeAxisValue1.Value = 1024;
            scopeXAxis1.Max = maxScopeAxisValue1;
            scopeMaxSample1.Value = 1024;
            scopeXAxis1.MaxSample = scopeMaxSample1;
            scopeAxisValue1.DataValue = -1000;
            scopeAxisValue1.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeAxisValue1.InternalData");
            displayOptionalValue3.Enabled = false;
            displayOptionalValue3.Value = 0;
            displayValueRange2.High = displayOptionalValue3;
            displayOptionalValue4.Enabled = false;
            displayOptionalValue4.Value = -1000;
            displayValueRange2.Low = displayOptionalValue4;
            scopeAxisValue1.Range = displayValueRange2;
            basicAxisValue2.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicAxisValue2.InternalData");
            basicAxisValue2.Value = -1000;
            scopeAxisValue1.Tick = basicAxisValue2;
            scopeAxisValue1.Value = -1000;
            scopeXAxis1.Min = scopeAxisValue1;
            minorTicks1.Count = 0;
            scopeXAxis1.MinorTicks = minorTicks1;
            axisToolBar1.BorderColor = Color.FromArgb(0, 128, 0);
            axisToolBar1.ButtonColor = Color.FromArgb(0, 0, 0);
            axisToolBarButtons1.ZoomIn = displayToolBarButton13;
            axisToolBarButtons1.ZoomOff = displayToolBarButton14;
            axisToolBarButtons1.ZoomOneDir = displayToolBarButton15;
            axisToolBarButtons1.ZoomOut = displayToolBarButton16;
            axisToolBar1.Buttons = axisToolBarButtons1;
            axisToolBar1.DisabledColor = Color.FromArgb(0, 128, 0);
            axisToolBar1.GlyphColor = Color.FromArgb(255, 255, 0);
            axisToolBar1.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            axisToolBar1.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            axisToolBar1.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            axisToolBar1.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            axisToolBar1.Visible = false;
            scopeXAxis1.ToolBar = axisToolBar1;
            scopeXAxis1.TrackColor = Color.FromArgb(255, 0, 0);
            scopeXAxisUnitScale1.Exponent = 0;
            scopeXAxis1.UnitScale = scopeXAxisUnitScale1;
            displayViewSize3.Size = 100;
            scopeXAxis1.ViewSize = displayViewSize3;
            displayOptionalValue5.Enabled = false;
            displayOptionalValue5.Value = 1000;
            displayValueRange3.High = displayOptionalValue5;
            displayOptionalValue6.Enabled = true;
            displayOptionalValue6.Value = 1E-07;
            displayValueRange3.Low = displayOptionalValue6;
            displayAxisZoom1.Range = displayValueRange3;
            scopeXAxis1.Zooming = displayAxisZoom1;
            this.scopefri.XAxis = scopeXAxis1;
            pinList2.ConnectionData = (OpenWire.PinConnections)resources.GetObject("pinList2.ConnectionData");
            this.scopefri.XInputPins = pinList2;
            scopeYAxis1.Align = Mitov.PlotLab.ViewAlign.Left;
            scopeAutoScaling1.MaxHistory = 0;
            scopeAutoScalingSpace1.Space = 20;
            scopeAutoScalingSpace1.Threshold = 10;
            scopeAutoScaling1.SpaceAbove = scopeAutoScalingSpace1;
            scopeAutoScalingSpace2.Space = 20;
            scopeAutoScalingSpace2.Threshold = 10;
            scopeAutoScaling1.SpaceBelow = scopeAutoScalingSpace2;
            scopeYAxis1.AutoScaling = scopeAutoScaling1;
            displayTitleLabel2.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 13, new Vcl.FontStyles(1));
            displayTitleLabel2.Text = "GLON";
            scopeYAxis1.AxisLabel = displayTitleLabel2;
            displayViewBackground10.Color = Color.FromArgb(0, 0, 0);
            scopeYAxis1.Background = displayViewBackground10;
            viewButtonSettings2.Enabled = false;
            viewButtonSettings2.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            viewButtonSettings2.MouseDownColor = Color.FromArgb(128, 128, 0);
            viewButtonSettings2.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            viewButtonSettings2.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeYAxis1.Button = viewButtonSettings2;
            scopeYAxis1.Color = Color.FromArgb(255, 255, 255);
            scopeYAxis1.CursorSettings = displayAxisCursorSettings2;
            displayGridLineSettings6.Pen = new Vcl.VclPen(Color.FromArgb(0, 128, 0), Vcl.PenMode.Copy, Vcl.PenStyle.Solid, 1);
            displayGridLineSettings6.Visible = false;
            displayGridDirectionalLinesSettings2.Lines = displayGridLineSettings6;
            displayGridLineSettings7.Pen = new Vcl.VclPen(Color.FromArgb(255, 255, 255), Vcl.PenMode.Copy, Vcl.PenStyle.Dash, 1);
            displayGridDirectionalLinesSettings2.ZeroLine = displayGridLineSettings7;
            scopeYAxis1.DataView = displayGridDirectionalLinesSettings2;
            scopeYAxis1.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT, Vcl.FontPitch.DEFAULT, true, 11, new Vcl.FontStyles(0));
            axisFormat2.Precision = 3;
            scopeYAxis1.Format = axisFormat2;
            scopeYAxis1.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeYAxis1.InternalData");
            ticksStart2.StartFrom = 0;
            majorTicks2.StartFrom = ticksStart2;
            majorTicks2.Step = 1;
            scopeYAxis1.MajorTicks = majorTicks2;
            basicScopeAxisValue1.DataValue = 2;
            basicScopeAxisValue1.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicScopeAxisValue1.InternalData");
            displayOptionalValue7.Enabled = false;
            displayOptionalValue7.Value = 2;
            displayValueRange4.High = displayOptionalValue7;
            displayOptionalValue8.Enabled = false;
            displayOptionalValue8.Value = 2;
            displayValueRange4.Low = displayOptionalValue8;
            basicScopeAxisValue1.Range = displayValueRange4;
            basicScopeAxisValue1.Value = 1000;
            scopeYAxis1.Max = basicScopeAxisValue1;
            basicScopeAxisValue2.DataValue = -2;
            basicScopeAxisValue2.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicScopeAxisValue2.InternalData");
            displayOptionalValue9.Enabled = false;
            displayOptionalValue9.Value = -1000;
            displayValueRange5.High = displayOptionalValue9;
            displayOptionalValue10.Enabled = false;
            displayOptionalValue10.Value = -1000;
            displayValueRange5.Low = displayOptionalValue10;
            basicScopeAxisValue2.Range = displayValueRange5;
            basicScopeAxisValue2.Value = -1000;
            scopeYAxis1.Min = basicScopeAxisValue2;
            minorTicks2.Count = 0;
            scopeYAxis1.MinorTicks = minorTicks2;
            axisToolBar2.BorderColor = Color.FromArgb(0, 128, 0);
            axisToolBar2.ButtonColor = Color.FromArgb(0, 0, 0);
            axisToolBarButtons2.ZoomIn = displayToolBarButton17;
            axisToolBarButtons2.ZoomOff = displayToolBarButton18;
            axisToolBarButtons2.ZoomOneDir = displayToolBarButton19;
            axisToolBarButtons2.ZoomOut = displayToolBarButton20;
            axisToolBar2.Buttons = axisToolBarButtons2;
            axisToolBar2.DisabledColor = Color.FromArgb(0, 128, 0);
            axisToolBar2.GlyphColor = Color.FromArgb(255, 255, 0);
            axisToolBar2.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            axisToolBar2.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            axisToolBar2.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            axisToolBar2.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            axisToolBar2.Visible = false;
            scopeYAxis1.ToolBar = axisToolBar2;
            scopeYAxis1.TrackColor = Color.FromArgb(255, 0, 0);
            displayViewSize4.Size = 100;
            scopeYAxis1.ViewSize = displayViewSize4;
            displayOptionalValue11.Enabled = false;
            displayOptionalValue11.Value = 1000;
            displayValueRange6.High = displayOptionalValue11;
            displayOptionalValue12.Enabled = true;
            displayOptionalValue12.Value = 1E-07;
            displayValueRange6.Low = displayOptionalValue12;
            displayAxisZoom2.Range = displayValueRange6;
            scopeYAxis1.Zooming = displayAxisZoom2;
            this.scopefri.YAxis = scopeYAxis1;
            displayZoom1.HoldOnZoom = false;
            displayZoom1.KeyboardZoom = false;
            displayZoom1.SelectionColor = Color.FromArgb(255, 0, 0);
            this.scopefri.Zooming = displayZoom1;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
            this.zoomToolStripMenuItem,
            this.refrescarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(181, 70);
            // 
            // zoomToolStripMenuItem
            // 
            this.zoomToolStripMenuItem.BackColor = Color.Black;
            this.zoomToolStripMenuItem.Font = new Font("Russo One", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.zoomToolStripMenuItem.ForeColor = Color.White;
            this.zoomToolStripMenuItem.Name = "zoomToolStripMenuItem";
            this.zoomToolStripMenuItem.Size = new Size(180, 22);
            this.zoomToolStripMenuItem.Text = "Zoom Out";
            this.zoomToolStripMenuItem.Click += new EventHandler(this.zoomToolStripMenuItem_Click);
            // 
            // refrescarToolStripMenuItem
            // 
            this.refrescarToolStripMenuItem.BackColor = Color.Black;
            this.refrescarToolStripMenuItem.Font = new Font("Russo One", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.refrescarToolStripMenuItem.ForeColor = Color.White;
            this.refrescarToolStripMenuItem.Name = "refrescarToolStripMenuItem";
            this.refrescarToolStripMenuItem.Size = new Size(180, 22);
            this.refrescarToolStripMenuItem.Text = "Refrescar";
            this.refrescarToolStripMenuItem.Click += new EventHandler(this.refrescarToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Black;
            this.label2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.White;
            this.label2.Location = new Point(5, 252);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "Y";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Black;
            this.label1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(5, 279);
            this.label1.Name = "label1";
            this.label1.Size = new Size(21, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "X";
            // 
            // buttongraficar
            // 
            this.buttongraficar.BackColor = Color.Black;
            this.buttongraficar.FlatAppearance.BorderColor = Color.White;
            this.buttongraficar.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttongraficar.FlatStyle = FlatStyle.Flat;
            this.buttongraficar.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttongraficar.ForeColor = Color.White;
            this.buttongraficar.Image = global::WelleNor.Properties.Resources.brefrescar;
            this.buttongraficar.ImageAlign = ContentAlignment.TopCenter;
            this.buttongraficar.Location = new Point(3, 305);
            this.buttongraficar.Name = "buttongraficar";
            this.buttongraficar.Size = new Size(75, 75);
            this.buttongraficar.TabIndex = 8;
            this.buttongraficar.Text = "Refrescar";
            this.buttongraficar.TextAlign = ContentAlignment.BottomCenter;
            this.buttongraficar.UseVisualStyleBackColor = false;
            this.buttongraficar.Click += new EventHandler(this.buttongraficar_Click);
            // 
            // comboBoxY
            // 
            this.comboBoxY.BackColor = Color.Black;
            this.comboBoxY.ForeColor = Color.White;
            this.comboBoxY.FormattingEnabled = true;
            this.comboBoxY.Location = new Point(28, 251);
            this.comboBoxY.MaxDropDownItems = 15;
            this.comboBoxY.Name = "comboBoxY";
            this.comboBoxY.Size = new Size(135, 21);
            this.comboBoxY.TabIndex = 7;
            this.comboBoxY.SelectedIndexChanged += new EventHandler(this.comboBoxY_SelectedIndexChanged);
            // 
            // comboBoxX
            // 
            this.comboBoxX.BackColor = Color.Black;
            this.comboBoxX.ForeColor = Color.White;
            this.comboBoxX.FormattingEnabled = true;
            this.comboBoxX.Location = new Point(28, 278);
            this.comboBoxX.MaxDropDownItems = 15;
            this.comboBoxX.Name = "comboBoxX";
            this.comboBoxX.Size = new Size(135, 21);
            this.comboBoxX.TabIndex = 6;
            this.comboBoxX.SelectedIndexChanged += new EventHandler(this.comboBoxX_SelectedIndexChanged);
            // 
            // buttonguardar
            // 
            this.buttonguardar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.buttonguardar.BackColor = Color.Black;
            this.buttonguardar.FlatAppearance.BorderColor = Color.White;
            this.buttonguardar.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttonguardar.FlatStyle = FlatStyle.Flat;
            this.buttonguardar.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttonguardar.ForeColor = Color.White;
            this.buttonguardar.Image = global::WelleNor.Properties.Resources.bguardar;
            this.buttonguardar.ImageAlign = ContentAlignment.TopCenter;
            this.buttonguardar.Location = new Point(84, 170);
            this.buttonguardar.Name = "buttonguardar";
            this.buttonguardar.Size = new Size(75, 75);
            this.buttonguardar.TabIndex = 5;
            this.buttonguardar.Text = "Guardar";
            this.buttonguardar.TextAlign = ContentAlignment.BottomCenter;
            this.buttonguardar.UseVisualStyleBackColor = false;
            this.buttonguardar.Click += new EventHandler(this.button3_Click);
            // 
            // buttoncargar
            // 
            this.buttoncargar.BackColor = Color.Black;
            this.buttoncargar.FlatAppearance.BorderColor = Color.White;
            this.buttoncargar.FlatAppearance.MouseOverBackColor = Color.Silver;
            this.buttoncargar.FlatStyle = FlatStyle.Flat;
            this.buttoncargar.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.buttoncargar.ForeColor = Color.White;
            this.buttoncargar.Image = global::WelleNor.Properties.Resources.bcargargrafico;
            this.buttoncargar.ImageAlign = ContentAlignment.TopCenter;
            this.buttoncargar.Location = new Point(3, 170);
            this.buttoncargar.Name = "buttoncargar";
            this.buttoncargar.Size = new Size(75, 75);
            this.buttoncargar.TabIndex = 4;
            this.buttoncargar.Text = "Cargar";
            this.buttoncargar.TextAlign = ContentAlignment.BottomCenter;
            this.buttoncargar.UseVisualStyleBackColor = false;
            this.buttoncargar.Click += new EventHandler(this.buttoncargar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.numericUpDown2);
            this.groupBox1.Controls.Add(this.numericUpDown1);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.checkBoxC3);
            this.groupBox1.Controls.Add(this.checkBoxC2);
            this.groupBox1.Controls.Add(this.checkBoxC1);
            this.groupBox1.Controls.Add(this.checkBoxPM);
            this.groupBox1.Font = new Font("Russo One", 8.249999f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.groupBox1.ForeColor = Color.White;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(160, 161);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "VER / OCULTAR";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.numericUpDown2.BackColor = Color.Black;
            this.numericUpDown2.ForeColor = Color.White;
            this.numericUpDown2.Location = new Point(120, 111);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new Size(34, 21);
            this.numericUpDown2.TabIndex = 14;
            this.numericUpDown2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.ValueChanged += new EventHandler(this.numericUpDown2_ValueChanged);
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.numericUpDown1.BackColor = Color.Black;
            this.numericUpDown1.ForeColor = Color.White;
            this.numericUpDown1.Location = new Point(120, 133);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new Size(34, 21);
            this.numericUpDown1.TabIndex = 13;
            this.numericUpDown1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.ValueChanged += new EventHandler(this.numericUpDown1_ValueChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.BackColor = Color.Black;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = CheckState.Checked;
            this.checkBox2.ForeColor = Color.White;
            this.checkBox2.Location = new Point(6, 134);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new Size(72, 17);
            this.checkBox2.TabIndex = 6;
            this.checkBox2.Text = "PUNTOS";
            this.checkBox2.UseVisualStyleBackColor = false;
            this.checkBox2.CheckedChanged += new EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.BackColor = Color.Black;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = CheckState.Checked;
            this.checkBox1.ForeColor = Color.White;
            this.checkBox1.Location = new Point(6, 111);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new Size(68, 17);
            this.checkBox1.TabIndex = 5;
            this.checkBox1.Text = "LINEAS";
            this.checkBox1.UseVisualStyleBackColor = false;
            this.checkBox1.CheckedChanged += new EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBoxC3
            // 
            this.checkBoxC3.AutoSize = true;
            this.checkBoxC3.BackColor = Color.Black;
            this.checkBoxC3.Checked = true;
            this.checkBoxC3.CheckState = CheckState.Checked;
            this.checkBoxC3.ForeColor = Color.White;
            this.checkBoxC3.Location = new Point(6, 88);
            this.checkBoxC3.Name = "checkBoxC3";
            this.checkBoxC3.Size = new Size(40, 17);
            this.checkBoxC3.TabIndex = 3;
            this.checkBoxC3.Text = "C3";
            this.checkBoxC3.UseVisualStyleBackColor = false;
            this.checkBoxC3.CheckedChanged += new EventHandler(this.checkBoxC3_CheckedChanged);
            // 
            // checkBoxC2
            // 
            this.checkBoxC2.AutoSize = true;
            this.checkBoxC2.BackColor = Color.Black;
            this.checkBoxC2.Checked = true;
            this.checkBoxC2.CheckState = CheckState.Checked;
            this.checkBoxC2.ForeColor = Color.White;
            this.checkBoxC2.Location = new Point(6, 65);
            this.checkBoxC2.Name = "checkBoxC2";
            this.checkBoxC2.Size = new Size(39, 17);
            this.checkBoxC2.TabIndex = 2;
            this.checkBoxC2.Text = "C2";
            this.checkBoxC2.UseVisualStyleBackColor = false;
            this.checkBoxC2.CheckedChanged += new EventHandler(this.checkBoxC2_CheckedChanged);
            // 
            // checkBoxC1
            // 
            this.checkBoxC1.AutoSize = true;
            this.checkBoxC1.BackColor = Color.Black;
            this.checkBoxC1.Checked = true;
            this.checkBoxC1.CheckState = CheckState.Checked;
            this.checkBoxC1.ForeColor = Color.White;
            this.checkBoxC1.Location = new Point(6, 42);
            this.checkBoxC1.Name = "checkBoxC1";
            this.checkBoxC1.Size = new Size(37, 17);
            this.checkBoxC1.TabIndex = 1;
            this.checkBoxC1.Text = "C1";
            this.checkBoxC1.UseVisualStyleBackColor = false;
            this.checkBoxC1.CheckedChanged += new EventHandler(this.checkBoxC1_CheckedChanged);
            // 
            // checkBoxPM
            // 
            this.checkBoxPM.AutoSize = true;
            this.checkBoxPM.BackColor = Color.Black;
            this.checkBoxPM.Checked = true;
            this.checkBoxPM.CheckState = CheckState.Checked;
            this.checkBoxPM.ForeColor = Color.White;
            this.checkBoxPM.Location = new Point(6, 19);
            this.checkBoxPM.Name = "checkBoxPM";
            this.checkBoxPM.Size = new Size(44, 17);
            this.checkBoxPM.TabIndex = 0;
            this.checkBoxPM.Text = "PM";
            this.checkBoxPM.UseVisualStyleBackColor = false;
            this.checkBoxPM.CheckedChanged += new EventHandler(this.checkBoxPM_CheckedChanged);
            // 
            // FormProgXY
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ButtonFace;
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormProgXY";
            this.Size = new Size(568, 496);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scopefri)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
