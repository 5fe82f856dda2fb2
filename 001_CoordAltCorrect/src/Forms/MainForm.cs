/*
 * Code-behind for the main window: on load it points a WebBrowser at a local HTML map page,
 * registers the map overlays, builds the numbered View menu entries, restores the chosen
 * latitude/longitude input mode and refreshes the toolbar. Most state lives outside the form, in
 * the MainFormControl.Instance controller and its Status object, in MapControl.Instance, which
 * drives the map page, and in OverlayModel.Instance, which holds overlays by OverlayKey. Menu
 * clicks update Status first and then tell the map or the toolbar and legend to redraw. The
 * browser must be handed to MapControl before the page loads, because map setup runs only once the
 * page has finished loading.
 */
using CoordAltCommon;
using CoordAltCommon.Models;
using CoordAltCommon.Models.Overlay;
using CoordAltCorrect.Controls;
using CoordAltCorrect.Models.Object;
using CoordAltCorrect.Models.Overlay;
using System;
using System.Windows.Forms;
using CoordAltCommon.Models.Object;
using System.Linq;

namespace CoordAltCorrect.Forms
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Designer component container; it is not used directly by the code in this file.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hosts the HTML map page. It is passed to MapControl.Instance in initWebBrowserControl,
        /// so map calls go through that singleton rather than through this field.
        /// </summary>
        private WebBrowser MapBrowser;
        private MenuStrip MainFormMenuStrip;
        private ToolStripMenuItem FileMenuItem;
        private ToolStripMenuItem FileInputParamMenuItem;
        private ToolStripMenuItem LayerMenuItem;
        private ToolStripMenuItem LayerParamVectorSuiheiMenuItem;
        private ToolStripMenuItem LayerParamVectorHyokoMenuItem;
        private ToolStripMenuItem ViewMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem FileInputLonLatMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem FileOutputCorrectPosMenuItem;
        private ToolStripMenuItem FileInputHeiChokuMenuItem;
        private ToolStripMenuItem ViewLatticeMenuItem;
        private ToolStripMenuItem ViewMeshMenuItem;
        private ToolStripMenuItem ViewHalfMenuItem;
        private ToolStripMenuItem ViewQuarterMenuItem;
        private ToolStripMenuItem ViewBaseMapMenuItem;
        private ToolStripMenuItem ViewStdMapMenuItem;
        private ToolStripMenuItem ViewPaleMapMenuItem;
        private ToolStripMenuItem ViewOrtMapMenuItem;
        private ToolStripMenuItem ViewBlankMapMenuItem;
        private ToolStripMenuItem ViewSuiheiMenuItem;
        private ToolStripMenuItem ViewHyokoMenuItem;
        private ToolStripMenuItem FileInputPatchJgdMenuItem;
        private ToolStripMenuItem FileInputPatchJgdHyokoMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem LayerParamCorrectSuiheiMenuItem;
        private ToolStripMenuItem LayerParamCorrectHyokoMenuItem;
        private Panel DashboardPanel;
        private Panel InputParamPanel;
        private Label label16;
        private Label ParamFileLabel;
        private Panel InputPanel;
        private Panel panel4;
        private Panel HyokoPanel;
        private Label label5;
        private Label label4;
        private TextBox AltTextBox;
        private Panel panel5;
        private Panel LatLonHeiChokuPanel;
        private Label label14;
        private Label label15;
        private Label label17;
        private ComboBox KeiCombo;
        private TextBox YHeiChokuTextBox;
        private TextBox XHeiChokuTextBox;
        private Panel LatLonDoPanel;
        private Label label2;
        private Label label3;
        private TextBox LonTextBox;
        private TextBox LatTextBox;
        private Panel LatLonDoHunByoPanel;
        private Label label7;
        private Label label13;
        private Label label10;
        private TextBox LatByoTextBox;
        private Label label11;
        private Label label12;
        private TextBox LatDoTextBox;
        private Label label6;
        private Label label8;
        private TextBox LonHunTextBox;
        private Label label9;
        private TextBox LonDoTextBox;
        private TextBox LonByoTextBox;
        private TextBox LatHunTextBox;
        private Label label19;
        private Label label18;
        private Label label1;
        private Panel panel8;
        private Panel panel11;
        private Label label23;
        private TableLayoutPanel FluctLayoutPanel;
        private Panel FluctButtonPanel;
        private Label FluctButtonLabel;
        private Panel FluctValuePanel;
        private Panel FluctHyokoPanel;
        private Label label27;
        private Label FluctHyokoLabel;
        private Panel FluctDoPanel;
        private Label FluctLonLabel;
        private Label FluctLatLabel;
        private Label label22;
        private Label label21;
        private Panel OutputPanel;
        private Label label28;
        private Panel panel9;
        private Panel CorrectPosHyokoPanel;
        private Label CorrectPosAltLabel;
        private Label label25;
        private Label label26;
        private Panel CorrectPosHeiChokuPanel;
        private Label CorrectPosYHeiChokuLabel;
        private Label CorrectPosXHeiChokuLabel;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Panel CorrectPosDoPanel;
        private Label CorrectPosLonLabel;
        private Label CorrectPosLatLabel;
        private Label label34;
        private Label label35;
        private Panel CorrectPosDoHunByoPanel;
        private Label CorrectPosLonByoLabel;
        private Label CorrectPosLatByoLabel;
        private Label CorrectPosLonHunLabel;
        private Label CorrectPosLatHunLabel;
        private Label CorrectPosLonDoLabel;
        private Label CorrectPosLatDoLabel;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Label label40;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label20;
        private Panel panel6;
        /// <summary>
        /// These three radios pick how latitude/longitude is entered. initDashboard checks the one
        /// saved in Status and then turns off AutoCheck on all three, so a click no longer toggles
        /// them by itself.
        /// </summary>
        private RadioButton LatLonDoRadio;
        private RadioButton LatLonHeiChokuRadio;
        private RadioButton LatLonDoHunByoRadio;
        private Label CorrectPosKeiLabel;
        private Panel InputPosFilePanel;
        private Label InputPosFileLabel;
        private Label InputCorrectPosLabel;
        private Panel panel3;
        private Button CorrectPosOutputButton;
        private ToolStripMenuItem HelpMenuItem;
        private ToolStripMenuItem HelpVersionMenuItem;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem ViewParamHeaderMenuItem;
        private ToolStripButton ToolHeaderStripButton;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton ToolMeshStripButton;
        private ToolStripButton ToolHalfStripButton;
        private ToolStripButton ToolQuarterStripButton;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton ToolStdStripButton;
        private ToolStripButton ToolPaleStripButton;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel ToolVectorSuiheiStripLabel;
        private ToolStripComboBox ToolVectorSuiheiStripCombo;
        private ToolStripLabel ToolVectorHyokoStripLabel;
        private ToolStripComboBox ToolVectorHyokoStripCombo;
        private Panel FluctHeiChokuPanel;
        private Label FluctYHeiChokuLabel;
        private Label FluctXHeiChokuLabel;
        private Label label49;
        private Label label50;
        private Panel FluctDoHunByoPanel;
        private Label FluctLonByoLabel;
        private Label FluctLatByoLabel;
        private Label label45;
        private Label label46;
        private Label label55;
        private Label label56;
        private Label label59;
        private Label label57;
        private Label label58;
        private Label label53;
        private Label label54;
        private Label label52;
        private Label label51;
        private Label label24;
        private Label label44;
        private ToolStripButton ToolVectorMagStripButton;
        private ToolStripSeparator toolStripSeparator4;
        private Panel LonLatPanel;
        private Label MeshCodeLabel;
        private Label label47;
        private Label LonLabel;
        private Label LatLabel;
        private Label label48;
        private Label label60;
        private Panel LegendPanel;
        private Panel panel7;
        private Label HyokoLegendLabel;
        private Label SuiheiLegendLabel;
        private Label HyokoLegendTitleLabel;
        private Label SuiheiLegendTitleLabel;
        /// <summary>
        /// The legend is drawn onto this picture box's surface through CreateGraphics whenever a
        /// power menu entry is chosen.
        /// </summary>
        private PictureBox LegendPict;
        private Label label61;
        private Panel panel10;
        private Panel LegendSepaPanel;
        private Button InputLonLatButton;
        private Button ClearLonLatButton;
        private Button InputParamButton;
        private Button ClearParamButton;
        private Panel ParamButtonPanel;
        private Panel LonLatButtonPanel;
        private Button FluctButton;
        private Button MapClickInputButton;
        private Label MapClickInputDetailLabel;
        private ToolStripMenuItem FileInputLonLatDoMenuItem;
        private Button CopyOutputValueButton;
        private ToolStripButton ToolMesh2StripButton;
        private ToolStripMenuItem ViewMesh2MenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem KmlInputMenuItem;
        private ToolStripMenuItem LayerKmlMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem ViewOpacityKmlMenuItem;
        private ToolStripMenuItem VectorColorMenuItem;
        private ToolStripMenuItem KmlOutputMenu;
        private ToolStripMenuItem KmlOutputSakuzuMenuItem;
        private ToolStripMenuItem KmlOutputParamVectorMenuItem;
        private ToolStripMenuItem KmlOutputCorrectVectorListMenuItem;
        private ToolStripMenuItem KmlClearMenuItem;

        /// <summary>
        /// Builds the designer controls only; overlays, menus and map wiring wait for
        /// MainForm_Load, when the controls exist and the form is about to show.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs setup in a fixed order: the browser navigation starts first, then overlays are
        /// registered in OverlayModel, and menus, dashboard and toolbar are built from the current
        /// Status.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            initWebBrowserControl();
            initOverlays();
            initMenu();
            initDashboard();
            initToolBar();
        }

        /// <summary>
        /// Tells the shared controller that the main window has closed, so any shutdown work
        /// happens in MainFormControl rather than in the form.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainFormControl.Instance.MainFormClosed();
        }

        /// <summary>
        /// Builds the page path by plain concatenation, so it relies on BaseDirectory ending with a
        /// separator, as it normally does, giving e.g. "...\\bin\\Scripts\\index.html".
        /// </summary>
        private void initWebBrowserControl()
        {
            // 地図表示画面
            string fileName = string.Concat(System.AppDomain.CurrentDomain.BaseDirectory, "Scripts\\index.html");
            // Must be set before Url is assigned below, so that initWebMap can use MapControl when
            // the page completes.
            MapControl.Instance.MapBrowser = MapBrowser;
            // Exposes a MapHost tied to this form to the page's scripts through window.external,
            // which lets JavaScript on the map call back into the application.
            MapBrowser.ObjectForScripting = new MapHost(this);
            // Subscribed before navigation starts, so the first load cannot complete unseen.
            // WebBrowser raises DocumentCompleted for each completed document, so InitMap can run
            // again on a later navigation.
            MapBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(initWebMap);
            MapBrowser.Url = new Uri(fileName);
        }

        /// <summary>
        /// Starts the map with the basemap kind saved in Status and fixed starting values
        /// (138.7313889, 35.3622222, 5) passed as written.
        /// </summary>
        private void initWebMap(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // ブラウザ表示完了後に呼び出され、地図の初期化を行う

            MapControl.Instance.InitMap(MainFormControl.Instance.Status.BasemapKind, 138.7313889, 35.3622222, 5);
        }

        /// <summary>
        /// Registers ten overlays under distinct keys: four lattice overlays, two parameter-vector
        /// overlays sharing the VectorColors singleton, and four corrected-position overlays. Get
        /// below only works for keys already added here.
        /// </summary>
        private void initOverlays()
        {
            OverlayModel.Instance.Add(new LatticeOverlay(OverlayKey.LatticeQuarter));
            OverlayModel.Instance.Add(new LatticeOverlay(OverlayKey.LatticeHalf));
            OverlayModel.Instance.Add(new LatticeOverlay(OverlayKey.LatticeMesh));
            OverlayModel.Instance.Add(new LatticeOverlay(OverlayKey.LatticeMesh2));
            OverlayModel.Instance.Add(new ParamVectorOverlay(OverlayKey.ParamVectorSuihei, VectorColors.Instance));
            OverlayModel.Instance.Add(new ParamVectorOverlay(OverlayKey.ParamVectorHyoko, VectorColors.Instance));
            OverlayModel.Instance.Add(new CorrectPosOverlay(OverlayKey.CorrectPosListSuihei));
            OverlayModel.Instance.Add(new CorrectPosOverlay(OverlayKey.CorrectPosListHyoko));
            OverlayModel.Instance.Add(new CorrectPosOverlay(OverlayKey.CorrectPosSuihei));
            OverlayModel.Instance.Add(new CorrectPosOverlay(OverlayKey.CorrectPosHyoko));
            // Only the four lattice overlays take their visibility from saved User.Default
            // settings. The vector and corrected-position overlays are always made visible at
            // startup.
            OverlayModel.Instance.Get(OverlayKey.LatticeQuarter).Visible = User.Default.ShowLatticeQuarterOverlay;
            OverlayModel.Instance.Get(OverlayKey.LatticeHalf).Visible = User.Default.ShowLatticeHalfOverlay;
            OverlayModel.Instance.Get(OverlayKey.LatticeMesh).Visible = User.Default.ShowLatticeMeshOverlay;
            OverlayModel.Instance.Get(OverlayKey.LatticeMesh2).Visible = User.Default.ShowLatticeMesh2Overlay;
            OverlayModel.Instance.Get(OverlayKey.ParamVectorSuihei).Visible = true;
            OverlayModel.Instance.Get(OverlayKey.ParamVectorHyoko).Visible = true;
            OverlayModel.Instance.Get(OverlayKey.CorrectPosListSuihei).Visible = true;
            OverlayModel.Instance.Get(OverlayKey.CorrectPosListHyoko).Visible = true;
            OverlayModel.Instance.Get(OverlayKey.CorrectPosSuihei).Visible = true;
            OverlayModel.Instance.Get(OverlayKey.CorrectPosHyoko).Visible = true;
        }

        /// <summary>
        /// The loop is inclusive, so i runs 0 to 10 and each of the three menus gets 11 entries.
        /// </summary>
        private void initMenu()
        {
            // メニューのオプションを作成
            for (var i = 0; i <= 10; i++)
            {
                // Horizontal (isSuihei = true) and elevation (false) power menus get the same
                // values 0 to 10.
                addPowerMenuItem(ViewSuiheiMenuItem.DropDownItems, true, i);
                addPowerMenuItem(ViewHyokoMenuItem.DropDownItems, false, i);
                // Opacity steps are percentages, i * 10: 0, 10, 20, and so on up to 100.
                addKmlOpacityMenuItem(ViewOpacityKmlMenuItem.DropDownItems, OverlayKind.Kml, i * 10);
            }
        }

        /// <summary>
        /// Each call adds one entry whose handler captures its own kind and opacity, because these
        /// are method parameters and not the shared loop variable. Choosing "30" stores 30 in
        /// OpacityDict and passes 0.3 to the map.
        /// </summary>
        private void addKmlOpacityMenuItem(ToolStripItemCollection items, OverlayKind kind, int opacity)
        {
            items.Add(new ToolStripMenuItem(opacity.ToString(), null, delegate {
                // Status keeps the percentage keyed by overlay kind. SetKmlLayerOpacity below
                // takes only the value, so the map update does not depend on kind.
                MainFormControl.Instance.Status.OpacityDict[kind] = opacity;
                // Divides by 100d, not 100, so the result is a fraction between 0 and 1 rather
                // than an integer that would be 0 for every value below 100.
                MapControl.Instance.SetKmlLayerOpacity(opacity / 100d);
            }));
        }

        /// <summary>
        /// Restores the input mode saved in Status. If LatLonInputType holds a value none of the
        /// cases match, no radio is checked.
        /// </summary>
        private void initDashboard()
        {
            // 緯度経度入力欄の選択を最新の入力に設定
            switch (MainFormControl.Instance.Status.LatLonInputType)
            {
                case LatLonInputType.DoHunByo:
                    LatLonDoHunByoRadio.Checked = true;
                    break;
                case LatLonInputType.Do:
                    LatLonDoRadio.Checked = true;
                    break;
                case LatLonInputType.HeiChoku:
                    LatLonHeiChokuRadio.Checked = true;
                    break;
            }

            // AutoCheck で自動でチェックをつけさせない
            LatLonDoHunByoRadio.AutoCheck = false;
            LatLonDoRadio.AutoCheck = false;
            LatLonHeiChokuRadio.AutoCheck = false;
        }

        /// <summary>
        /// Uses the same refresh that the power menu entries call, so the toolbar starts out
        /// matching Status.
        /// </summary>
        private void initToolBar()
        {
            updateToolBar();
        }

        /// <summary>
        /// Adds one power entry (pow is 0 to 10) for either the horizontal or the elevation
        /// vectors. The handler captures isSuihei and pow per call.
        /// </summary>
        private void addPowerMenuItem(ToolStripItemCollection items, bool isSuihei, int pow)
        {
            items.Add(new ToolStripMenuItem(pow.ToString(), null, delegate {
                // The controller changes the power first, so the toolbar and legend refreshed next
                // read the new value.
                MainFormControl.Instance.ChangePower(isSuihei, pow);
                updateToolBar();
                // Draws the legend straight onto the picture box with a Graphics obtained at click
                // time instead of waiting for a repaint.
                updateLegend(LegendPict.CreateGraphics());
            }));
        }
    }
}
