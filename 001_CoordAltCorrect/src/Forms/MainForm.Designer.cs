namespace CoordAltCorrect.Forms {
    partial class MainForm {
        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.MapBrowser = new System.Windows.Forms.WebBrowser();
            this.MainFormMenuStrip = new System.Windows.Forms.MenuStrip();
            this.FileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileInputParamMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayerParamVectorSuiheiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayerParamVectorHyokoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.FileInputLonLatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.FileOutputCorrectPosMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileInputHeiChokuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewLatticeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewMeshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewHalfMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewQuarterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewBaseMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewStdMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewPaleMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewOrtMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewBlankMapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewSuiheiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewHyokoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileInputPatchJgdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileInputPatchJgdHyokoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.LayerParamCorrectSuiheiMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayerParamCorrectHyokoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DashboardPanel = new System.Windows.Forms.Panel();
            this.InputParamPanel = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.ParamFileLabel = new System.Windows.Forms.Label();
            this.InputPanel = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.HyokoPanel = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.AltTextBox = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.LatLonHeiChokuPanel = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.KeiCombo = new System.Windows.Forms.ComboBox();
            this.YHeiChokuTextBox = new System.Windows.Forms.TextBox();
            this.XHeiChokuTextBox = new System.Windows.Forms.TextBox();
            this.LatLonDoPanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LonTextBox = new System.Windows.Forms.TextBox();
            this.LatTextBox = new System.Windows.Forms.TextBox();
            this.LatLonDoHunByoPanel = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.LatByoTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.LatDoTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LonHunTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.LonDoTextBox = new System.Windows.Forms.TextBox();
            this.LonByoTextBox = new System.Windows.Forms.TextBox();
            this.LatHunTextBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.FluctLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.FluctButtonPanel = new System.Windows.Forms.Panel();
            this.FluctButtonLabel = new System.Windows.Forms.Label();
            this.FluctValuePanel = new System.Windows.Forms.Panel();
            this.FluctHyokoPanel = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.FluctHyokoLabel = new System.Windows.Forms.Label();
            this.FluctDoPanel = new System.Windows.Forms.Panel();
            this.FluctLonLabel = new System.Windows.Forms.Label();
            this.FluctLatLabel = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.OutputPanel = new System.Windows.Forms.Panel();
            this.label28 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.CorrectPosHyokoPanel = new System.Windows.Forms.Panel();
            this.CorrectPosAltLabel = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.CorrectPosHeiChokuPanel = new System.Windows.Forms.Panel();
            this.CorrectPosYHeiChokuLabel = new System.Windows.Forms.Label();
            this.CorrectPosXHeiChokuLabel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.CorrectPosDoPanel = new System.Windows.Forms.Panel();
            this.CorrectPosLonLabel = new System.Windows.Forms.Label();
            this.CorrectPosLatLabel = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.CorrectPosDoHunByoPanel = new System.Windows.Forms.Panel();
            this.CorrectPosLonByoLabel = new System.Windows.Forms.Label();
            this.CorrectPosLatByoLabel = new System.Windows.Forms.Label();
            this.CorrectPosLonHunLabel = new System.Windows.Forms.Label();
            this.CorrectPosLatHunLabel = new System.Windows.Forms.Label();
            this.CorrectPosLonDoLabel = new System.Windows.Forms.Label();
            this.CorrectPosLatDoLabel = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LatLonDoRadio = new System.Windows.Forms.RadioButton();
            this.LatLonHeiChokuRadio = new System.Windows.Forms.RadioButton();
            this.LatLonDoHunByoRadio = new System.Windows.Forms.RadioButton();
            this.CorrectPosKeiLabel = new System.Windows.Forms.Label();
            this.InputPosFilePanel = new System.Windows.Forms.Panel();
            this.InputPosFileLabel = new System.Windows.Forms.Label();
            this.InputCorrectPosLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CorrectPosOutputButton = new System.Windows.Forms.Button();
            this.HelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpVersionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewParamHeaderMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolHeaderStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolMeshStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolHalfStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolQuarterStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStdStripButton = new System.Windows.Forms.ToolStripButton();
            this.ToolPaleStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolVectorSuiheiStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.ToolVectorSuiheiStripCombo = new System.Windows.Forms.ToolStripComboBox();
            this.ToolVectorHyokoStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.ToolVectorHyokoStripCombo = new System.Windows.Forms.ToolStripComboBox();
            this.FluctHeiChokuPanel = new System.Windows.Forms.Panel();
            this.FluctYHeiChokuLabel = new System.Windows.Forms.Label();
            this.FluctXHeiChokuLabel = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.FluctDoHunByoPanel = new System.Windows.Forms.Panel();
            this.FluctLonByoLabel = new System.Windows.Forms.Label();
            this.FluctLatByoLabel = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.ToolVectorMagStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.LonLatPanel = new System.Windows.Forms.Panel();
            this.MeshCodeLabel = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.LonLabel = new System.Windows.Forms.Label();
            this.LatLabel = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.LegendPanel = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.HyokoLegendLabel = new System.Windows.Forms.Label();
            this.SuiheiLegendLabel = new System.Windows.Forms.Label();
            this.HyokoLegendTitleLabel = new System.Windows.Forms.Label();
            this.SuiheiLegendTitleLabel = new System.Windows.Forms.Label();
            this.LegendPict = new System.Windows.Forms.PictureBox();
            this.label61 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.LegendSepaPanel = new System.Windows.Forms.Panel();
            this.InputLonLatButton = new System.Windows.Forms.Button();
            this.ClearLonLatButton = new System.Windows.Forms.Button();
            this.InputParamButton = new System.Windows.Forms.Button();
            this.ClearParamButton = new System.Windows.Forms.Button();
            this.ParamButtonPanel = new System.Windows.Forms.Panel();
            this.LonLatButtonPanel = new System.Windows.Forms.Panel();
            this.FluctButton = new System.Windows.Forms.Button();
            this.MapClickInputButton = new System.Windows.Forms.Button();
            this.MapClickInputDetailLabel = new System.Windows.Forms.Label();
            this.FileInputLonLatDoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyOutputValueButton = new System.Windows.Forms.Button();
            this.ToolMesh2StripButton = new System.Windows.Forms.ToolStripButton();
            this.ViewMesh2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.KmlInputMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LayerKmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ViewOpacityKmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VectorColorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KmlOutputMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.KmlOutputSakuzuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KmlOutputParamVectorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KmlOutputCorrectVectorListMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.KmlClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainFormMenuStrip.SuspendLayout();
            this.DashboardPanel.SuspendLayout();
            this.InputParamPanel.SuspendLayout();
            this.InputPanel.SuspendLayout();
            this.panel4.SuspendLayout();
            this.HyokoPanel.SuspendLayout();
            this.panel5.SuspendLayout();
            this.LatLonHeiChokuPanel.SuspendLayout();
            this.LatLonDoPanel.SuspendLayout();
            this.LatLonDoHunByoPanel.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel11.SuspendLayout();
            this.FluctLayoutPanel.SuspendLayout();
            this.FluctButtonPanel.SuspendLayout();
            this.FluctValuePanel.SuspendLayout();
            this.FluctHyokoPanel.SuspendLayout();
            this.FluctDoPanel.SuspendLayout();
            this.OutputPanel.SuspendLayout();
            this.panel9.SuspendLayout();
            this.CorrectPosHyokoPanel.SuspendLayout();
            this.CorrectPosHeiChokuPanel.SuspendLayout();
            this.CorrectPosDoPanel.SuspendLayout();
            this.CorrectPosDoHunByoPanel.SuspendLayout();
            this.panel6.SuspendLayout();
            this.InputPosFilePanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.FluctHeiChokuPanel.SuspendLayout();
            this.FluctDoHunByoPanel.SuspendLayout();
            this.LonLatPanel.SuspendLayout();
            this.LegendPanel.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel10.SuspendLayout();
            this.LegendSepaPanel.SuspendLayout();
            this.ParamButtonPanel.SuspendLayout();
            this.LonLatButtonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LegendPict)).BeginInit();
            this.SuspendLayout();
            // 
            // MapBrowser
            // 
            this.MapBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MapBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.MapBrowser.ScriptErrorsSuppressed = true;
            this.MapBrowser.Name = "MapBrowser";
            // 
            // MainFormMenuStrip
            // 
            this.MainFormMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenuItem,
            this.KmlOutputMenu,
            this.LayerMenuItem,
            this.ViewMenuItem,
            this.HelpMenuItem});
            this.MainFormMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainFormMenuStrip.Name = "MainFormMenuStrip";
            // 
            // FileMenuItem
            // 
            this.FileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileInputParamMenuItem,
            this.FileInputPatchJgdMenuItem,
            this.FileInputPatchJgdHyokoMenuItem,
            this.toolStripMenuItem1,
            this.FileInputLonLatMenuItem,
            this.FileInputLonLatDoMenuItem,
            this.FileInputHeiChokuMenuItem,
            this.toolStripMenuItem2,
            this.FileOutputCorrectPosMenuItem,
            this.toolStripSeparator5,
            this.KmlInputMenuItem,
            this.KmlClearMenuItem});
            this.FileMenuItem.Text = "ファイル(&F)";
            this.FileMenuItem.Name = "FileMenuItem";
            this.FileMenuItem.DropDownOpened += new System.EventHandler(this.FileMenuItem_DropDownOpened);
            // 
            // FileInputParamMenuItem
            // 
            this.FileInputParamMenuItem.Text = "パラメータファイル入力(&P)...";
            this.FileInputParamMenuItem.Name = "FileInputParamMenuItem";
            this.FileInputParamMenuItem.Click += new System.EventHandler(this.FileInputParamMenuItem_Click);
            // 
            // LayerMenuItem
            // 
            this.LayerMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LayerParamVectorSuiheiMenuItem,
            this.LayerParamVectorHyokoMenuItem,
            this.toolStripMenuItem3,
            this.LayerParamCorrectSuiheiMenuItem,
            this.LayerParamCorrectHyokoMenuItem,
            this.toolStripSeparator6,
            this.LayerKmlMenuItem});
            this.LayerMenuItem.Text = "レイヤ(&L)";
            this.LayerMenuItem.Name = "LayerMenuItem";
            this.LayerMenuItem.DropDownOpened += new System.EventHandler(this.LayerMenuItem_DropDownOpened);
            // 
            // LayerParamVectorSuiheiMenuItem
            // 
            this.LayerParamVectorSuiheiMenuItem.Text = "パラメータベクトル(水平)";
            this.LayerParamVectorSuiheiMenuItem.Name = "LayerParamVectorSuiheiMenuItem";
            this.LayerParamVectorSuiheiMenuItem.Click += new System.EventHandler(this.LayerParamVectorSuiheiMenuItem_Click);
            // 
            // LayerParamVectorHyokoMenuItem
            // 
            this.LayerParamVectorHyokoMenuItem.Text = "パラメータベクトル(標高)";
            this.LayerParamVectorHyokoMenuItem.Name = "LayerParamVectorHyokoMenuItem";
            this.LayerParamVectorHyokoMenuItem.Click += new System.EventHandler(this.LayerParamVectorHyokoMenuItem_Click);
            // 
            // ViewMenuItem
            // 
            this.ViewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewParamHeaderMenuItem,
            this.toolStripMenuItem4,
            this.ViewBaseMapMenuItem,
            this.ViewLatticeMenuItem,
            this.ViewSuiheiMenuItem,
            this.ViewHyokoMenuItem,
            this.ViewOpacityKmlMenuItem,
            this.VectorColorMenuItem});
            this.ViewMenuItem.Text = "表示(&V)";
            this.ViewMenuItem.Name = "ViewMenuItem";
            this.ViewMenuItem.DropDownOpened += new System.EventHandler(this.ViewMenuItem_DropDownOpened);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // FileInputLonLatMenuItem
            // 
            this.FileInputLonLatMenuItem.Text = "座標ファイル入力(緯度経度 度分秒)...";
            this.FileInputLonLatMenuItem.Name = "FileInputLonLatMenuItem";
            this.FileInputLonLatMenuItem.Click += new System.EventHandler(this.FileInputLonLatMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // FileOutputCorrectPosMenuItem
            // 
            this.FileOutputCorrectPosMenuItem.Text = "補正結果ファイル出力(&O)...";
            this.FileOutputCorrectPosMenuItem.Name = "FileOutputCorrectPosMenuItem";
            this.FileOutputCorrectPosMenuItem.Click += new System.EventHandler(this.FileOutputCorrectPosMenuItem_Click);
            // 
            // FileInputHeiChokuMenuItem
            // 
            this.FileInputHeiChokuMenuItem.Text = "座標ファイル入力(平面直角座標)...";
            this.FileInputHeiChokuMenuItem.Name = "FileInputHeiChokuMenuItem";
            this.FileInputHeiChokuMenuItem.Click += new System.EventHandler(this.FileInputHeiChokuMenuItem_Click);
            // 
            // ViewLatticeMenuItem
            // 
            this.ViewLatticeMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewMesh2MenuItem,
            this.ViewMeshMenuItem,
            this.ViewHalfMenuItem,
            this.ViewQuarterMenuItem});
            this.ViewLatticeMenuItem.Text = "グリッド";
            this.ViewLatticeMenuItem.Name = "ViewLatticeMenuItem";
            this.ViewLatticeMenuItem.DropDownOpened += new System.EventHandler(this.ViewLatticeMenuItem_DropDownOpened);
            // 
            // ViewMeshMenuItem
            // 
            this.ViewMeshMenuItem.Text = "3次メッシュ";
            this.ViewMeshMenuItem.Name = "ViewMeshMenuItem";
            this.ViewMeshMenuItem.Click += new System.EventHandler(this.ViewMeshMenuItem_Click);
            // 
            // ViewHalfMenuItem
            // 
            this.ViewHalfMenuItem.Text = "1/2地域メッシュ";
            this.ViewHalfMenuItem.Name = "ViewHalfMenuItem";
            this.ViewHalfMenuItem.Click += new System.EventHandler(this.ViewHalfMenuItem_Click);
            // 
            // ViewQuarterMenuItem
            // 
            this.ViewQuarterMenuItem.Text = "1/4地域メッシュ";
            this.ViewQuarterMenuItem.Name = "ViewQuarterMenuItem";
            this.ViewQuarterMenuItem.Click += new System.EventHandler(this.ViewQuarterMenuItem_Click);
            // 
            // ViewBaseMapMenuItem
            // 
            this.ViewBaseMapMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewStdMapMenuItem,
            this.ViewPaleMapMenuItem,
            this.ViewOrtMapMenuItem,
            this.ViewBlankMapMenuItem});
            this.ViewBaseMapMenuItem.Text = "基図";
            this.ViewBaseMapMenuItem.Name = "ViewBaseMapMenuItem";
            this.ViewBaseMapMenuItem.DropDownOpened += new System.EventHandler(this.ViewBaseMapMenuItem_DropDownOpened);
            // 
            // ViewStdMapMenuItem
            // 
            this.ViewStdMapMenuItem.Text = "標準地図";
            this.ViewStdMapMenuItem.Name = "ViewStdMapMenuItem";
            this.ViewStdMapMenuItem.Click += new System.EventHandler(this.ViewStdMapMenuItem_Click);
            // 
            // ViewPaleMapMenuItem
            // 
            this.ViewPaleMapMenuItem.Text = "淡色地図";
            this.ViewPaleMapMenuItem.Name = "ViewPaleMapMenuItem";
            this.ViewPaleMapMenuItem.Click += new System.EventHandler(this.ViewPaleMapMenuItem_Click);
            // 
            // ViewOrtMapMenuItem
            // 
            this.ViewOrtMapMenuItem.Text = "写真";
            this.ViewOrtMapMenuItem.Name = "ViewOrtMapMenuItem";
            this.ViewOrtMapMenuItem.Click += new System.EventHandler(this.ViewOrtMapMenuItem_Click);
            // 
            // ViewBlankMapMenuItem
            // 
            this.ViewBlankMapMenuItem.Text = "白地図";
            this.ViewBlankMapMenuItem.Name = "ViewBlankMapMenuItem";
            this.ViewBlankMapMenuItem.Click += new System.EventHandler(this.ViewBlankMapMenuItem_Click);
            // 
            // ViewSuiheiMenuItem
            // 
            this.ViewSuiheiMenuItem.Text = "水平方向の倍率";
            this.ViewSuiheiMenuItem.Name = "ViewSuiheiMenuItem";
            // 
            // ViewHyokoMenuItem
            // 
            this.ViewHyokoMenuItem.Text = "標高方向の倍率";
            this.ViewHyokoMenuItem.Name = "ViewHyokoMenuItem";
            // 
            // FileInputPatchJgdMenuItem
            // 
            this.FileInputPatchJgdMenuItem.Text = "PatchJGDファイル入力...";
            this.FileInputPatchJgdMenuItem.Name = "FileInputPatchJgdMenuItem";
            this.FileInputPatchJgdMenuItem.Click += new System.EventHandler(this.FileInputPatchJgdMenuItem_Click);
            // 
            // FileInputPatchJgdHyokoMenuItem
            // 
            this.FileInputPatchJgdHyokoMenuItem.Text = "PatchJGD(標高版)ファイル入力...";
            this.FileInputPatchJgdHyokoMenuItem.Name = "FileInputPatchJgdHyokoMenuItem";
            this.FileInputPatchJgdHyokoMenuItem.Click += new System.EventHandler(this.FileInputPatchJgdHyokoMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // LayerParamCorrectSuiheiMenuItem
            // 
            this.LayerParamCorrectSuiheiMenuItem.Text = "補正ベクトル(水平)";
            this.LayerParamCorrectSuiheiMenuItem.Name = "LayerParamCorrectSuiheiMenuItem";
            this.LayerParamCorrectSuiheiMenuItem.Click += new System.EventHandler(this.LayerParamCorrectSuiheiMenuItem_Click);
            // 
            // LayerParamCorrectHyokoMenuItem
            // 
            this.LayerParamCorrectHyokoMenuItem.Text = "補正ベクトル(標高)";
            this.LayerParamCorrectHyokoMenuItem.Name = "LayerParamCorrectHyokoMenuItem";
            this.LayerParamCorrectHyokoMenuItem.Click += new System.EventHandler(this.LayerParamCorrectHyokoMenuItem_Click);
            // 
            // DashboardPanel
            // 
            this.DashboardPanel.Controls.Add(this.OutputPanel);
            this.DashboardPanel.Controls.Add(this.panel11);
            this.DashboardPanel.Controls.Add(this.FluctLayoutPanel);
            this.DashboardPanel.Controls.Add(this.InputPanel);
            this.DashboardPanel.Controls.Add(this.panel3);
            this.DashboardPanel.Controls.Add(this.InputPosFilePanel);
            this.DashboardPanel.Controls.Add(this.LegendSepaPanel);
            this.DashboardPanel.Controls.Add(this.LegendPanel);
            this.DashboardPanel.Controls.Add(this.panel8);
            this.DashboardPanel.Controls.Add(this.InputParamPanel);
            this.DashboardPanel.Controls.Add(this.panel10);
            this.DashboardPanel.Controls.Add(this.LonLatPanel);
            this.DashboardPanel.AutoScroll = true;
            this.DashboardPanel.BackColor = System.Drawing.Color.White;
            this.DashboardPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DashboardPanel.Size = new System.Drawing.Size(320, 600);
            this.DashboardPanel.Name = "DashboardPanel";
            this.DashboardPanel.MouseEnter += new System.EventHandler(this.DashboardControl_MouseEnter);
            this.DashboardPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DashboardControl_MouseMove);
            // 
            // InputParamPanel
            // 
            this.InputParamPanel.Controls.Add(this.ParamButtonPanel);
            this.InputParamPanel.Controls.Add(this.InputParamButton);
            this.InputParamPanel.Controls.Add(this.ParamFileLabel);
            this.InputParamPanel.Controls.Add(this.label16);
            this.InputParamPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InputParamPanel.Size = new System.Drawing.Size(303, 74);
            this.InputParamPanel.Name = "InputParamPanel";
            this.InputParamPanel.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 6);
            this.label16.Text = "パラメータファイル:";
            this.label16.Name = "label16";
            this.label16.TabIndex = 0;
            // 
            // ParamFileLabel
            // 
            this.ParamFileLabel.AutoSize = false;
            this.ParamFileLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ParamFileLabel.Location = new System.Drawing.Point(8, 24);
            this.ParamFileLabel.Size = new System.Drawing.Size(250, 18);
            this.ParamFileLabel.Text = "未入力";
            this.ParamFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ParamFileLabel.Name = "ParamFileLabel";
            this.ParamFileLabel.TabIndex = 1;
            this.ParamFileLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.inputParamMouseDown);
            // 
            // InputPanel
            // 
            this.InputPanel.Controls.Add(this.panel4);
            this.InputPanel.Controls.Add(this.HyokoPanel);
            this.InputPanel.Controls.Add(this.panel5);
            this.InputPanel.Controls.Add(this.panel6);
            this.InputPanel.Controls.Add(this.label1);
            this.InputPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InputPanel.Size = new System.Drawing.Size(303, 206);
            this.InputPanel.Name = "InputPanel";
            this.InputPanel.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.MapClickInputDetailLabel);
            this.panel4.Controls.Add(this.MapClickInputButton);
            this.panel4.Location = new System.Drawing.Point(8, 176);
            this.panel4.Size = new System.Drawing.Size(290, 26);
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 4;
            // 
            // HyokoPanel
            // 
            this.HyokoPanel.Controls.Add(this.label5);
            this.HyokoPanel.Controls.Add(this.AltTextBox);
            this.HyokoPanel.Controls.Add(this.label4);
            this.HyokoPanel.Location = new System.Drawing.Point(8, 146);
            this.HyokoPanel.Size = new System.Drawing.Size(290, 26);
            this.HyokoPanel.Name = "HyokoPanel";
            this.HyokoPanel.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(148, 6);
            this.label5.Text = "m";
            this.label5.Name = "label5";
            this.label5.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 6);
            this.label4.Text = "標高";
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            // 
            // AltTextBox
            // 
            this.AltTextBox.Location = new System.Drawing.Point(36, 3);
            this.AltTextBox.Size = new System.Drawing.Size(110, 19);
            this.AltTextBox.Name = "AltTextBox";
            this.AltTextBox.TabIndex = 1;
            this.AltTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.LatLonHeiChokuPanel);
            this.panel5.Controls.Add(this.LatLonDoPanel);
            this.panel5.Controls.Add(this.LatLonDoHunByoPanel);
            this.panel5.Location = new System.Drawing.Point(8, 90);
            this.panel5.Size = new System.Drawing.Size(290, 54);
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 2;
            // 
            // LatLonHeiChokuPanel
            // 
            this.LatLonHeiChokuPanel.Controls.Add(this.KeiCombo);
            this.LatLonHeiChokuPanel.Controls.Add(this.label17);
            this.LatLonHeiChokuPanel.Controls.Add(this.YHeiChokuTextBox);
            this.LatLonHeiChokuPanel.Controls.Add(this.label15);
            this.LatLonHeiChokuPanel.Controls.Add(this.XHeiChokuTextBox);
            this.LatLonHeiChokuPanel.Controls.Add(this.label14);
            this.LatLonHeiChokuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LatLonHeiChokuPanel.Name = "LatLonHeiChokuPanel";
            this.LatLonHeiChokuPanel.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(0, 6);
            this.label14.Text = "X";
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0, 32);
            this.label15.Text = "Y";
            this.label15.Name = "label15";
            this.label15.TabIndex = 2;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(158, 6);
            this.label17.Text = "座標系";
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            // 
            // KeiCombo
            // 
            this.KeiCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.KeiCombo.Items.AddRange(new object[] {
            "1系", "2系", "3系", "4系", "5系", "6系", "7系", "8系", "9系", "10系", "11系", "12系", "13系", "14系", "15系", "16系", "17系", "18系", "19系"});
            this.KeiCombo.Location = new System.Drawing.Point(200, 3);
            this.KeiCombo.Size = new System.Drawing.Size(70, 20);
            this.KeiCombo.Name = "KeiCombo";
            this.KeiCombo.TabIndex = 5;
            this.KeiCombo.SelectedIndexChanged += new System.EventHandler(this.KeiCombo_SelectedIndexChanged);
            // 
            // YHeiChokuTextBox
            // 
            this.YHeiChokuTextBox.Location = new System.Drawing.Point(36, 29);
            this.YHeiChokuTextBox.Size = new System.Drawing.Size(110, 19);
            this.YHeiChokuTextBox.Name = "YHeiChokuTextBox";
            this.YHeiChokuTextBox.TabIndex = 3;
            this.YHeiChokuTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // XHeiChokuTextBox
            // 
            this.XHeiChokuTextBox.Location = new System.Drawing.Point(36, 3);
            this.XHeiChokuTextBox.Size = new System.Drawing.Size(110, 19);
            this.XHeiChokuTextBox.Name = "XHeiChokuTextBox";
            this.XHeiChokuTextBox.TabIndex = 1;
            this.XHeiChokuTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // LatLonDoPanel
            // 
            this.LatLonDoPanel.Controls.Add(this.label19);
            this.LatLonDoPanel.Controls.Add(this.LonTextBox);
            this.LatLonDoPanel.Controls.Add(this.label3);
            this.LatLonDoPanel.Controls.Add(this.label18);
            this.LatLonDoPanel.Controls.Add(this.LatTextBox);
            this.LatLonDoPanel.Controls.Add(this.label2);
            this.LatLonDoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LatLonDoPanel.Name = "LatLonDoPanel";
            this.LatLonDoPanel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 6);
            this.label2.Text = "緯度";
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 32);
            this.label3.Text = "経度";
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            // 
            // LonTextBox
            // 
            this.LonTextBox.Location = new System.Drawing.Point(36, 29);
            this.LonTextBox.Size = new System.Drawing.Size(150, 19);
            this.LonTextBox.Name = "LonTextBox";
            this.LonTextBox.TabIndex = 4;
            this.LonTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // LatTextBox
            // 
            this.LatTextBox.Location = new System.Drawing.Point(36, 3);
            this.LatTextBox.Size = new System.Drawing.Size(150, 19);
            this.LatTextBox.Name = "LatTextBox";
            this.LatTextBox.TabIndex = 1;
            this.LatTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // LatLonDoHunByoPanel
            // 
            this.LatLonDoHunByoPanel.Controls.Add(this.label9);
            this.LatLonDoHunByoPanel.Controls.Add(this.LonByoTextBox);
            this.LatLonDoHunByoPanel.Controls.Add(this.label8);
            this.LatLonDoHunByoPanel.Controls.Add(this.LonHunTextBox);
            this.LatLonDoHunByoPanel.Controls.Add(this.label6);
            this.LatLonDoHunByoPanel.Controls.Add(this.LonDoTextBox);
            this.LatLonDoHunByoPanel.Controls.Add(this.label12);
            this.LatLonDoHunByoPanel.Controls.Add(this.label11);
            this.LatLonDoHunByoPanel.Controls.Add(this.LatByoTextBox);
            this.LatLonDoHunByoPanel.Controls.Add(this.label10);
            this.LatLonDoHunByoPanel.Controls.Add(this.LatHunTextBox);
            this.LatLonDoHunByoPanel.Controls.Add(this.label13);
            this.LatLonDoHunByoPanel.Controls.Add(this.LatDoTextBox);
            this.LatLonDoHunByoPanel.Controls.Add(this.label7);
            this.LatLonDoHunByoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LatLonDoHunByoPanel.Name = "LatLonDoHunByoPanel";
            this.LatLonDoHunByoPanel.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(0, 6);
            this.label7.Text = "緯度";
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(78, 6);
            this.label13.Text = "度";
            this.label13.Name = "label13";
            this.label13.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(130, 6);
            this.label10.Text = "分";
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            // 
            // LatByoTextBox
            // 
            this.LatByoTextBox.Location = new System.Drawing.Point(150, 3);
            this.LatByoTextBox.Size = new System.Drawing.Size(80, 19);
            this.LatByoTextBox.Name = "LatByoTextBox";
            this.LatByoTextBox.TabIndex = 5;
            this.LatByoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(232, 6);
            this.label11.Text = "秒";
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(0, 32);
            this.label12.Text = "経度";
            this.label12.Name = "label12";
            this.label12.TabIndex = 7;
            // 
            // LatDoTextBox
            // 
            this.LatDoTextBox.Location = new System.Drawing.Point(36, 3);
            this.LatDoTextBox.Size = new System.Drawing.Size(40, 19);
            this.LatDoTextBox.Name = "LatDoTextBox";
            this.LatDoTextBox.TabIndex = 1;
            this.LatDoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(78, 32);
            this.label6.Text = "度";
            this.label6.Name = "label6";
            this.label6.TabIndex = 9;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(130, 32);
            this.label8.Text = "分";
            this.label8.Name = "label8";
            this.label8.TabIndex = 11;
            // 
            // LonHunTextBox
            // 
            this.LonHunTextBox.Location = new System.Drawing.Point(98, 29);
            this.LonHunTextBox.Size = new System.Drawing.Size(30, 19);
            this.LonHunTextBox.Name = "LonHunTextBox";
            this.LonHunTextBox.TabIndex = 10;
            this.LonHunTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(232, 32);
            this.label9.Text = "秒";
            this.label9.Name = "label9";
            this.label9.TabIndex = 13;
            // 
            // LonDoTextBox
            // 
            this.LonDoTextBox.Location = new System.Drawing.Point(36, 29);
            this.LonDoTextBox.Size = new System.Drawing.Size(40, 19);
            this.LonDoTextBox.Name = "LonDoTextBox";
            this.LonDoTextBox.TabIndex = 8;
            this.LonDoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // LonByoTextBox
            // 
            this.LonByoTextBox.Location = new System.Drawing.Point(150, 29);
            this.LonByoTextBox.Size = new System.Drawing.Size(80, 19);
            this.LonByoTextBox.Name = "LonByoTextBox";
            this.LonByoTextBox.TabIndex = 12;
            this.LonByoTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // LatHunTextBox
            // 
            this.LatHunTextBox.Location = new System.Drawing.Point(98, 3);
            this.LatHunTextBox.Size = new System.Drawing.Size(30, 19);
            this.LatHunTextBox.Name = "LatHunTextBox";
            this.LatHunTextBox.TabIndex = 3;
            this.LatHunTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.inputPanelTextBox_KeyPress);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(188, 32);
            this.label19.Text = "度";
            this.label19.Name = "label19";
            this.label19.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(188, 6);
            this.label18.Text = "度";
            this.label18.Name = "label18";
            this.label18.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Text = "補正する座標:";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Size = new System.Drawing.Size(303, 4);
            this.panel8.Name = "panel8";
            this.panel8.TabIndex = 3;
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel11.Size = new System.Drawing.Size(303, 4);
            this.panel11.Name = "panel11";
            this.panel11.TabIndex = 10;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(2, 3);
            this.label23.Text = "補正量:";
            this.label23.Name = "label23";
            this.label23.TabIndex = 0;
            // 
            // FluctLayoutPanel
            // 
            this.FluctLayoutPanel.Controls.Add(this.FluctButtonPanel, 0, 0);
            this.FluctLayoutPanel.Controls.Add(this.FluctValuePanel, 0, 1);
            this.FluctLayoutPanel.ColumnCount = 1;
            this.FluctLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FluctLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.FluctLayoutPanel.RowCount = 2;
            this.FluctLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.FluctLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.FluctLayoutPanel.Size = new System.Drawing.Size(303, 128);
            this.FluctLayoutPanel.Name = "FluctLayoutPanel";
            this.FluctLayoutPanel.TabIndex = 9;
            // 
            // FluctButtonPanel
            // 
            this.FluctButtonPanel.Controls.Add(this.FluctButtonLabel);
            this.FluctButtonPanel.Controls.Add(this.FluctButton);
            this.FluctButtonPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FluctButtonPanel.Name = "FluctButtonPanel";
            this.FluctButtonPanel.TabIndex = 0;
            // 
            // FluctButtonLabel
            // 
            this.FluctButtonLabel.AutoSize = true;
            this.FluctButtonLabel.Location = new System.Drawing.Point(98, 7);
            this.FluctButtonLabel.Text = "入力した座標の補正量を計算します";
            this.FluctButtonLabel.Name = "FluctButtonLabel";
            this.FluctButtonLabel.TabIndex = 1;
            // 
            // FluctValuePanel
            // 
            this.FluctValuePanel.Controls.Add(this.FluctHyokoPanel);
            this.FluctValuePanel.Controls.Add(this.FluctHeiChokuPanel);
            this.FluctValuePanel.Controls.Add(this.FluctDoPanel);
            this.FluctValuePanel.Controls.Add(this.FluctDoHunByoPanel);
            this.FluctValuePanel.Controls.Add(this.label24);
            this.FluctValuePanel.Controls.Add(this.label23);
            this.FluctValuePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FluctValuePanel.Name = "FluctValuePanel";
            this.FluctValuePanel.TabIndex = 1;
            // 
            // FluctHyokoPanel
            // 
            this.FluctHyokoPanel.Controls.Add(this.label59);
            this.FluctHyokoPanel.Controls.Add(this.FluctHyokoLabel);
            this.FluctHyokoPanel.Controls.Add(this.label27);
            this.FluctHyokoPanel.Location = new System.Drawing.Point(5, 68);
            this.FluctHyokoPanel.Size = new System.Drawing.Size(290, 22);
            this.FluctHyokoPanel.Name = "FluctHyokoPanel";
            this.FluctHyokoPanel.TabIndex = 5;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(0, 2);
            this.label27.Text = "標高";
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            // 
            // FluctHyokoLabel
            // 
            this.FluctHyokoLabel.AutoSize = false;
            this.FluctHyokoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctHyokoLabel.Location = new System.Drawing.Point(40, 2);
            this.FluctHyokoLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctHyokoLabel.Text = "";
            this.FluctHyokoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctHyokoLabel.Name = "FluctHyokoLabel";
            this.FluctHyokoLabel.TabIndex = 1;
            // 
            // FluctDoPanel
            // 
            this.FluctDoPanel.Controls.Add(this.label58);
            this.FluctDoPanel.Controls.Add(this.FluctLonLabel);
            this.FluctDoPanel.Controls.Add(this.label22);
            this.FluctDoPanel.Controls.Add(this.label57);
            this.FluctDoPanel.Controls.Add(this.FluctLatLabel);
            this.FluctDoPanel.Controls.Add(this.label21);
            this.FluctDoPanel.Location = new System.Drawing.Point(5, 20);
            this.FluctDoPanel.Size = new System.Drawing.Size(290, 46);
            this.FluctDoPanel.Name = "FluctDoPanel";
            this.FluctDoPanel.TabIndex = 3;
            // 
            // FluctLonLabel
            // 
            this.FluctLonLabel.AutoSize = false;
            this.FluctLonLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctLonLabel.Location = new System.Drawing.Point(40, 24);
            this.FluctLonLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctLonLabel.Text = "";
            this.FluctLonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctLonLabel.Name = "FluctLonLabel";
            this.FluctLonLabel.TabIndex = 4;
            // 
            // FluctLatLabel
            // 
            this.FluctLatLabel.AutoSize = false;
            this.FluctLatLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctLatLabel.Location = new System.Drawing.Point(40, 2);
            this.FluctLatLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctLatLabel.Text = "";
            this.FluctLatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctLatLabel.Name = "FluctLatLabel";
            this.FluctLatLabel.TabIndex = 1;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(0, 24);
            this.label22.Text = "経度";
            this.label22.Name = "label22";
            this.label22.TabIndex = 3;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(0, 2);
            this.label21.Text = "緯度";
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            // 
            // OutputPanel
            // 
            this.OutputPanel.Controls.Add(this.CopyOutputValueButton);
            this.OutputPanel.Controls.Add(this.CorrectPosHyokoPanel);
            this.OutputPanel.Controls.Add(this.panel9);
            this.OutputPanel.Controls.Add(this.label28);
            this.OutputPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.OutputPanel.Size = new System.Drawing.Size(303, 150);
            this.OutputPanel.Name = "OutputPanel";
            this.OutputPanel.TabIndex = 11;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(5, 3);
            this.label28.Text = "補正後の座標:";
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.CorrectPosHeiChokuPanel);
            this.panel9.Controls.Add(this.CorrectPosDoPanel);
            this.panel9.Controls.Add(this.CorrectPosDoHunByoPanel);
            this.panel9.Location = new System.Drawing.Point(8, 20);
            this.panel9.Size = new System.Drawing.Size(290, 50);
            this.panel9.Name = "panel9";
            this.panel9.TabIndex = 1;
            // 
            // CorrectPosHyokoPanel
            // 
            this.CorrectPosHyokoPanel.Controls.Add(this.label26);
            this.CorrectPosHyokoPanel.Controls.Add(this.CorrectPosAltLabel);
            this.CorrectPosHyokoPanel.Controls.Add(this.label25);
            this.CorrectPosHyokoPanel.Location = new System.Drawing.Point(8, 72);
            this.CorrectPosHyokoPanel.Size = new System.Drawing.Size(290, 22);
            this.CorrectPosHyokoPanel.Name = "CorrectPosHyokoPanel";
            this.CorrectPosHyokoPanel.TabIndex = 2;
            // 
            // CorrectPosAltLabel
            // 
            this.CorrectPosAltLabel.AutoSize = false;
            this.CorrectPosAltLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosAltLabel.Location = new System.Drawing.Point(40, 2);
            this.CorrectPosAltLabel.Size = new System.Drawing.Size(150, 18);
            this.CorrectPosAltLabel.Text = "";
            this.CorrectPosAltLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrectPosAltLabel.Name = "CorrectPosAltLabel";
            this.CorrectPosAltLabel.TabIndex = 1;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(0, 2);
            this.label25.Text = "標高";
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(194, 2);
            this.label26.Text = "m";
            this.label26.Name = "label26";
            this.label26.TabIndex = 2;
            // 
            // CorrectPosHeiChokuPanel
            // 
            this.CorrectPosHeiChokuPanel.Controls.Add(this.CorrectPosKeiLabel);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.label31);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.label33);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.CorrectPosYHeiChokuLabel);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.label30);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.label32);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.CorrectPosXHeiChokuLabel);
            this.CorrectPosHeiChokuPanel.Controls.Add(this.label29);
            this.CorrectPosHeiChokuPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CorrectPosHeiChokuPanel.Name = "CorrectPosHeiChokuPanel";
            this.CorrectPosHeiChokuPanel.TabIndex = 2;
            // 
            // CorrectPosYHeiChokuLabel
            // 
            this.CorrectPosYHeiChokuLabel.AutoSize = false;
            this.CorrectPosYHeiChokuLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosYHeiChokuLabel.Location = new System.Drawing.Point(40, 26);
            this.CorrectPosYHeiChokuLabel.Size = new System.Drawing.Size(150, 18);
            this.CorrectPosYHeiChokuLabel.Text = "";
            this.CorrectPosYHeiChokuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrectPosYHeiChokuLabel.Name = "CorrectPosYHeiChokuLabel";
            this.CorrectPosYHeiChokuLabel.TabIndex = 4;
            // 
            // CorrectPosXHeiChokuLabel
            // 
            this.CorrectPosXHeiChokuLabel.AutoSize = false;
            this.CorrectPosXHeiChokuLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosXHeiChokuLabel.Location = new System.Drawing.Point(40, 2);
            this.CorrectPosXHeiChokuLabel.Size = new System.Drawing.Size(150, 18);
            this.CorrectPosXHeiChokuLabel.Text = "";
            this.CorrectPosXHeiChokuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrectPosXHeiChokuLabel.Name = "CorrectPosXHeiChokuLabel";
            this.CorrectPosXHeiChokuLabel.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(0, 2);
            this.label29.Text = "X";
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(0, 26);
            this.label30.Text = "Y";
            this.label30.Name = "label30";
            this.label30.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(214, 2);
            this.label31.Text = "座標系";
            this.label31.Name = "label31";
            this.label31.TabIndex = 6;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(194, 2);
            this.label32.Text = "m";
            this.label32.Name = "label32";
            this.label32.TabIndex = 2;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(194, 26);
            this.label33.Text = "m";
            this.label33.Name = "label33";
            this.label33.TabIndex = 5;
            // 
            // CorrectPosDoPanel
            // 
            this.CorrectPosDoPanel.Controls.Add(this.label52);
            this.CorrectPosDoPanel.Controls.Add(this.CorrectPosLonLabel);
            this.CorrectPosDoPanel.Controls.Add(this.label35);
            this.CorrectPosDoPanel.Controls.Add(this.label51);
            this.CorrectPosDoPanel.Controls.Add(this.CorrectPosLatLabel);
            this.CorrectPosDoPanel.Controls.Add(this.label34);
            this.CorrectPosDoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CorrectPosDoPanel.Name = "CorrectPosDoPanel";
            this.CorrectPosDoPanel.TabIndex = 1;
            // 
            // CorrectPosLonLabel
            // 
            this.CorrectPosLonLabel.AutoSize = false;
            this.CorrectPosLonLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLonLabel.Location = new System.Drawing.Point(40, 26);
            this.CorrectPosLonLabel.Size = new System.Drawing.Size(150, 18);
            this.CorrectPosLonLabel.Text = "";
            this.CorrectPosLonLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrectPosLonLabel.Name = "CorrectPosLonLabel";
            this.CorrectPosLonLabel.TabIndex = 4;
            // 
            // CorrectPosLatLabel
            // 
            this.CorrectPosLatLabel.AutoSize = false;
            this.CorrectPosLatLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLatLabel.Location = new System.Drawing.Point(40, 2);
            this.CorrectPosLatLabel.Size = new System.Drawing.Size(150, 18);
            this.CorrectPosLatLabel.Text = "";
            this.CorrectPosLatLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CorrectPosLatLabel.Name = "CorrectPosLatLabel";
            this.CorrectPosLatLabel.TabIndex = 1;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(0, 2);
            this.label34.Text = "緯度";
            this.label34.Name = "label34";
            this.label34.TabIndex = 0;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(0, 26);
            this.label35.Text = "経度";
            this.label35.Name = "label35";
            this.label35.TabIndex = 3;
            // 
            // CorrectPosDoHunByoPanel
            // 
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label43);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.CorrectPosLonByoLabel);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label42);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.CorrectPosLonHunLabel);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label41);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.CorrectPosLonDoLabel);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label40);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label39);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.CorrectPosLatByoLabel);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label38);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.CorrectPosLatHunLabel);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label37);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.CorrectPosLatDoLabel);
            this.CorrectPosDoHunByoPanel.Controls.Add(this.label36);
            this.CorrectPosDoHunByoPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CorrectPosDoHunByoPanel.Name = "CorrectPosDoHunByoPanel";
            this.CorrectPosDoHunByoPanel.TabIndex = 0;
            // 
            // CorrectPosLonByoLabel
            // 
            this.CorrectPosLonByoLabel.AutoSize = false;
            this.CorrectPosLonByoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLonByoLabel.Location = new System.Drawing.Point(144, 26);
            this.CorrectPosLonByoLabel.Size = new System.Drawing.Size(80, 18);
            this.CorrectPosLonByoLabel.Text = "";
            this.CorrectPosLonByoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosLonByoLabel.Name = "CorrectPosLonByoLabel";
            this.CorrectPosLonByoLabel.TabIndex = 12;
            // 
            // CorrectPosLatByoLabel
            // 
            this.CorrectPosLatByoLabel.AutoSize = false;
            this.CorrectPosLatByoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLatByoLabel.Location = new System.Drawing.Point(144, 2);
            this.CorrectPosLatByoLabel.Size = new System.Drawing.Size(80, 18);
            this.CorrectPosLatByoLabel.Text = "";
            this.CorrectPosLatByoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosLatByoLabel.Name = "CorrectPosLatByoLabel";
            this.CorrectPosLatByoLabel.TabIndex = 5;
            // 
            // CorrectPosLonHunLabel
            // 
            this.CorrectPosLonHunLabel.AutoSize = false;
            this.CorrectPosLonHunLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLonHunLabel.Location = new System.Drawing.Point(94, 26);
            this.CorrectPosLonHunLabel.Size = new System.Drawing.Size(28, 18);
            this.CorrectPosLonHunLabel.Text = "";
            this.CorrectPosLonHunLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosLonHunLabel.Name = "CorrectPosLonHunLabel";
            this.CorrectPosLonHunLabel.TabIndex = 10;
            // 
            // CorrectPosLatHunLabel
            // 
            this.CorrectPosLatHunLabel.AutoSize = false;
            this.CorrectPosLatHunLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLatHunLabel.Location = new System.Drawing.Point(94, 2);
            this.CorrectPosLatHunLabel.Size = new System.Drawing.Size(28, 18);
            this.CorrectPosLatHunLabel.Text = "";
            this.CorrectPosLatHunLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosLatHunLabel.Name = "CorrectPosLatHunLabel";
            this.CorrectPosLatHunLabel.TabIndex = 3;
            // 
            // CorrectPosLonDoLabel
            // 
            this.CorrectPosLonDoLabel.AutoSize = false;
            this.CorrectPosLonDoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLonDoLabel.Location = new System.Drawing.Point(36, 26);
            this.CorrectPosLonDoLabel.Size = new System.Drawing.Size(36, 18);
            this.CorrectPosLonDoLabel.Text = "";
            this.CorrectPosLonDoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosLonDoLabel.Name = "CorrectPosLonDoLabel";
            this.CorrectPosLonDoLabel.TabIndex = 8;
            // 
            // CorrectPosLatDoLabel
            // 
            this.CorrectPosLatDoLabel.AutoSize = false;
            this.CorrectPosLatDoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosLatDoLabel.Location = new System.Drawing.Point(36, 2);
            this.CorrectPosLatDoLabel.Size = new System.Drawing.Size(36, 18);
            this.CorrectPosLatDoLabel.Text = "";
            this.CorrectPosLatDoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosLatDoLabel.Name = "CorrectPosLatDoLabel";
            this.CorrectPosLatDoLabel.TabIndex = 1;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(0, 2);
            this.label36.Text = "緯度";
            this.label36.Name = "label36";
            this.label36.TabIndex = 0;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(74, 2);
            this.label37.Text = "度";
            this.label37.Name = "label37";
            this.label37.TabIndex = 2;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(124, 2);
            this.label38.Text = "分";
            this.label38.Name = "label38";
            this.label38.TabIndex = 4;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(226, 2);
            this.label39.Text = "秒";
            this.label39.Name = "label39";
            this.label39.TabIndex = 6;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(0, 26);
            this.label40.Text = "経度";
            this.label40.Name = "label40";
            this.label40.TabIndex = 7;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(74, 26);
            this.label41.Text = "度";
            this.label41.Name = "label41";
            this.label41.TabIndex = 9;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(124, 26);
            this.label42.Text = "分";
            this.label42.Name = "label42";
            this.label42.TabIndex = 11;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(226, 26);
            this.label43.Text = "秒";
            this.label43.Name = "label43";
            this.label43.TabIndex = 13;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(80, 6);
            this.label20.Text = "(度分秒・度・平面直角)";
            this.label20.Name = "label20";
            this.label20.TabIndex = 1;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.LatLonHeiChokuRadio);
            this.panel6.Controls.Add(this.LatLonDoRadio);
            this.panel6.Controls.Add(this.LatLonDoHunByoRadio);
            this.panel6.Location = new System.Drawing.Point(8, 22);
            this.panel6.Size = new System.Drawing.Size(290, 66);
            this.panel6.Name = "panel6";
            this.panel6.TabIndex = 1;
            // 
            // LatLonDoRadio
            // 
            this.LatLonDoRadio.AutoSize = true;
            this.LatLonDoRadio.Location = new System.Drawing.Point(0, 23);
            this.LatLonDoRadio.Text = "緯度・経度(度)";
            this.LatLonDoRadio.Name = "LatLonDoRadio";
            this.LatLonDoRadio.TabIndex = 1;
            this.LatLonDoRadio.CheckedChanged += new System.EventHandler(this.LatLonDoRadio_CheckedChanged);
            this.LatLonDoRadio.Click += new System.EventHandler(this.latLonRadio_Click);
            // 
            // LatLonHeiChokuRadio
            // 
            this.LatLonHeiChokuRadio.AutoSize = true;
            this.LatLonHeiChokuRadio.Location = new System.Drawing.Point(0, 44);
            this.LatLonHeiChokuRadio.Text = "平面直角座標";
            this.LatLonHeiChokuRadio.Name = "LatLonHeiChokuRadio";
            this.LatLonHeiChokuRadio.TabIndex = 2;
            this.LatLonHeiChokuRadio.CheckedChanged += new System.EventHandler(this.LatLonHeiChokuRadio_CheckedChanged);
            this.LatLonHeiChokuRadio.Click += new System.EventHandler(this.latLonRadio_Click);
            // 
            // LatLonDoHunByoRadio
            // 
            this.LatLonDoHunByoRadio.AutoSize = true;
            this.LatLonDoHunByoRadio.Location = new System.Drawing.Point(0, 2);
            this.LatLonDoHunByoRadio.Text = "緯度・経度(度分秒)";
            this.LatLonDoHunByoRadio.Name = "LatLonDoHunByoRadio";
            this.LatLonDoHunByoRadio.TabIndex = 0;
            this.LatLonDoHunByoRadio.CheckedChanged += new System.EventHandler(this.LatLonDoHunByoRadio_CheckedChanged);
            this.LatLonDoHunByoRadio.Click += new System.EventHandler(this.latLonRadio_Click);
            // 
            // CorrectPosKeiLabel
            // 
            this.CorrectPosKeiLabel.AutoSize = false;
            this.CorrectPosKeiLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CorrectPosKeiLabel.Location = new System.Drawing.Point(254, 2);
            this.CorrectPosKeiLabel.Size = new System.Drawing.Size(30, 18);
            this.CorrectPosKeiLabel.Text = "";
            this.CorrectPosKeiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CorrectPosKeiLabel.Name = "CorrectPosKeiLabel";
            this.CorrectPosKeiLabel.TabIndex = 7;
            // 
            // InputPosFilePanel
            // 
            this.InputPosFilePanel.Controls.Add(this.LonLatButtonPanel);
            this.InputPosFilePanel.Controls.Add(this.InputLonLatButton);
            this.InputPosFilePanel.Controls.Add(this.InputPosFileLabel);
            this.InputPosFilePanel.Controls.Add(this.label20);
            this.InputPosFilePanel.Controls.Add(this.InputCorrectPosLabel);
            this.InputPosFilePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.InputPosFilePanel.Size = new System.Drawing.Size(303, 74);
            this.InputPosFilePanel.Name = "InputPosFilePanel";
            this.InputPosFilePanel.TabIndex = 6;
            // 
            // InputPosFileLabel
            // 
            this.InputPosFileLabel.AutoSize = false;
            this.InputPosFileLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InputPosFileLabel.Location = new System.Drawing.Point(8, 24);
            this.InputPosFileLabel.Size = new System.Drawing.Size(250, 18);
            this.InputPosFileLabel.Text = "未入力";
            this.InputPosFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.InputPosFileLabel.Name = "InputPosFileLabel";
            this.InputPosFileLabel.TabIndex = 2;
            this.InputPosFileLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.inputPosFileMouseDown);
            // 
            // InputCorrectPosLabel
            // 
            this.InputCorrectPosLabel.AutoSize = true;
            this.InputCorrectPosLabel.Location = new System.Drawing.Point(5, 6);
            this.InputCorrectPosLabel.Text = "座標ファイル:";
            this.InputCorrectPosLabel.Name = "InputCorrectPosLabel";
            this.InputCorrectPosLabel.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(303, 4);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 7;
            // 
            // CorrectPosOutputButton
            // 
            this.CorrectPosOutputButton.BackColor = System.Drawing.Color.White;
            this.CorrectPosOutputButton.Location = new System.Drawing.Point(80, 0);
            this.CorrectPosOutputButton.Size = new System.Drawing.Size(120, 23);
            this.CorrectPosOutputButton.Text = "補正結果出力...";
            this.CorrectPosOutputButton.UseVisualStyleBackColor = false;
            this.CorrectPosOutputButton.Name = "CorrectPosOutputButton";
            this.CorrectPosOutputButton.TabIndex = 1;
            this.CorrectPosOutputButton.Click += new System.EventHandler(this.CorrectPosOutputButton_Click);
            // 
            // HelpMenuItem
            // 
            this.HelpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpVersionMenuItem});
            this.HelpMenuItem.Text = "ヘルプ(&H)";
            this.HelpMenuItem.Name = "HelpMenuItem";
            // 
            // HelpVersionMenuItem
            // 
            this.HelpVersionMenuItem.Text = "バージョン情報(&A)...";
            this.HelpVersionMenuItem.Name = "HelpVersionMenuItem";
            this.HelpVersionMenuItem.Click += new System.EventHandler(this.HelpVersionMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolHeaderStripButton,
            this.toolStripSeparator1,
            this.ToolMesh2StripButton,
            this.ToolMeshStripButton,
            this.ToolHalfStripButton,
            this.ToolQuarterStripButton,
            this.toolStripSeparator2,
            this.ToolStdStripButton,
            this.ToolPaleStripButton,
            this.toolStripSeparator3,
            this.ToolVectorMagStripButton,
            this.toolStripSeparator4,
            this.ToolVectorSuiheiStripLabel,
            this.ToolVectorSuiheiStripCombo,
            this.ToolVectorHyokoStripLabel,
            this.ToolVectorHyokoStripCombo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // ViewParamHeaderMenuItem
            // 
            this.ViewParamHeaderMenuItem.Text = "ファイル情報(&I)...";
            this.ViewParamHeaderMenuItem.Name = "ViewParamHeaderMenuItem";
            this.ViewParamHeaderMenuItem.Click += new System.EventHandler(this.ViewParamHeaderMenuItem_Click);
            // 
            // ToolHeaderStripButton
            // 
            this.ToolHeaderStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolHeaderStripButton.Text = "ファイル情報";
            this.ToolHeaderStripButton.Name = "ToolHeaderStripButton";
            this.ToolHeaderStripButton.Click += new System.EventHandler(this.ViewParamHeaderMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // ToolMeshStripButton
            // 
            this.ToolMeshStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolMeshStripButton.Text = "3次メッシュ";
            this.ToolMeshStripButton.Name = "ToolMeshStripButton";
            this.ToolMeshStripButton.Click += new System.EventHandler(this.ViewMeshMenuItem_Click);
            // 
            // ToolHalfStripButton
            // 
            this.ToolHalfStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolHalfStripButton.Text = "1/2メッシュ";
            this.ToolHalfStripButton.Name = "ToolHalfStripButton";
            this.ToolHalfStripButton.Click += new System.EventHandler(this.ViewHalfMenuItem_Click);
            // 
            // ToolQuarterStripButton
            // 
            this.ToolQuarterStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolQuarterStripButton.Text = "1/4メッシュ";
            this.ToolQuarterStripButton.Name = "ToolQuarterStripButton";
            this.ToolQuarterStripButton.Click += new System.EventHandler(this.ViewQuarterMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // ToolStdStripButton
            // 
            this.ToolStdStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolStdStripButton.Text = "標準地図";
            this.ToolStdStripButton.Name = "ToolStdStripButton";
            this.ToolStdStripButton.Click += new System.EventHandler(this.ViewStdMapMenuItem_Click);
            // 
            // ToolPaleStripButton
            // 
            this.ToolPaleStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolPaleStripButton.Text = "淡色地図";
            this.ToolPaleStripButton.Name = "ToolPaleStripButton";
            this.ToolPaleStripButton.Click += new System.EventHandler(this.ViewPaleMapMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // ToolVectorSuiheiStripLabel
            // 
            this.ToolVectorSuiheiStripLabel.Text = "水平:";
            this.ToolVectorSuiheiStripLabel.Name = "ToolVectorSuiheiStripLabel";
            // 
            // ToolVectorSuiheiStripCombo
            // 
            this.ToolVectorSuiheiStripCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolVectorSuiheiStripCombo.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.ToolVectorSuiheiStripCombo.SelectedIndex = 5;
            this.ToolVectorSuiheiStripCombo.Size = new System.Drawing.Size(50, 23);
            this.ToolVectorSuiheiStripCombo.Name = "ToolVectorSuiheiStripCombo";
            this.ToolVectorSuiheiStripCombo.SelectedIndexChanged += new System.EventHandler(this.ToolVectorSuiheiStripCombo_SelectedIndexChanged);
            // 
            // ToolVectorHyokoStripLabel
            // 
            this.ToolVectorHyokoStripLabel.Text = "標高:";
            this.ToolVectorHyokoStripLabel.Name = "ToolVectorHyokoStripLabel";
            // 
            // ToolVectorHyokoStripCombo
            // 
            this.ToolVectorHyokoStripCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolVectorHyokoStripCombo.Items.AddRange(new object[] {
            "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"});
            this.ToolVectorHyokoStripCombo.SelectedIndex = 5;
            this.ToolVectorHyokoStripCombo.Size = new System.Drawing.Size(50, 23);
            this.ToolVectorHyokoStripCombo.Name = "ToolVectorHyokoStripCombo";
            this.ToolVectorHyokoStripCombo.SelectedIndexChanged += new System.EventHandler(this.ToolVectorHyokoStripCombo_SelectedIndexChanged);
            // 
            // FluctHeiChokuPanel
            // 
            this.FluctHeiChokuPanel.Controls.Add(this.label54);
            this.FluctHeiChokuPanel.Controls.Add(this.FluctYHeiChokuLabel);
            this.FluctHeiChokuPanel.Controls.Add(this.label50);
            this.FluctHeiChokuPanel.Controls.Add(this.label53);
            this.FluctHeiChokuPanel.Controls.Add(this.FluctXHeiChokuLabel);
            this.FluctHeiChokuPanel.Controls.Add(this.label49);
            this.FluctHeiChokuPanel.Location = new System.Drawing.Point(5, 20);
            this.FluctHeiChokuPanel.Size = new System.Drawing.Size(290, 46);
            this.FluctHeiChokuPanel.Name = "FluctHeiChokuPanel";
            this.FluctHeiChokuPanel.TabIndex = 4;
            // 
            // FluctYHeiChokuLabel
            // 
            this.FluctYHeiChokuLabel.AutoSize = false;
            this.FluctYHeiChokuLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctYHeiChokuLabel.Location = new System.Drawing.Point(40, 24);
            this.FluctYHeiChokuLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctYHeiChokuLabel.Text = "";
            this.FluctYHeiChokuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctYHeiChokuLabel.Name = "FluctYHeiChokuLabel";
            this.FluctYHeiChokuLabel.TabIndex = 4;
            // 
            // FluctXHeiChokuLabel
            // 
            this.FluctXHeiChokuLabel.AutoSize = false;
            this.FluctXHeiChokuLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctXHeiChokuLabel.Location = new System.Drawing.Point(40, 2);
            this.FluctXHeiChokuLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctXHeiChokuLabel.Text = "";
            this.FluctXHeiChokuLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctXHeiChokuLabel.Name = "FluctXHeiChokuLabel";
            this.FluctXHeiChokuLabel.TabIndex = 1;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(0, 2);
            this.label49.Text = "X";
            this.label49.Name = "label49";
            this.label49.TabIndex = 0;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(0, 24);
            this.label50.Text = "Y";
            this.label50.Name = "label50";
            this.label50.TabIndex = 3;
            // 
            // FluctDoHunByoPanel
            // 
            this.FluctDoHunByoPanel.Controls.Add(this.label56);
            this.FluctDoHunByoPanel.Controls.Add(this.FluctLonByoLabel);
            this.FluctDoHunByoPanel.Controls.Add(this.label46);
            this.FluctDoHunByoPanel.Controls.Add(this.label55);
            this.FluctDoHunByoPanel.Controls.Add(this.FluctLatByoLabel);
            this.FluctDoHunByoPanel.Controls.Add(this.label45);
            this.FluctDoHunByoPanel.Location = new System.Drawing.Point(5, 20);
            this.FluctDoHunByoPanel.Size = new System.Drawing.Size(290, 46);
            this.FluctDoHunByoPanel.Name = "FluctDoHunByoPanel";
            this.FluctDoHunByoPanel.TabIndex = 2;
            // 
            // FluctLonByoLabel
            // 
            this.FluctLonByoLabel.AutoSize = false;
            this.FluctLonByoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctLonByoLabel.Location = new System.Drawing.Point(40, 24);
            this.FluctLonByoLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctLonByoLabel.Text = "";
            this.FluctLonByoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctLonByoLabel.Name = "FluctLonByoLabel";
            this.FluctLonByoLabel.TabIndex = 4;
            // 
            // FluctLatByoLabel
            // 
            this.FluctLatByoLabel.AutoSize = false;
            this.FluctLatByoLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FluctLatByoLabel.Location = new System.Drawing.Point(40, 2);
            this.FluctLatByoLabel.Size = new System.Drawing.Size(150, 18);
            this.FluctLatByoLabel.Text = "";
            this.FluctLatByoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.FluctLatByoLabel.Name = "FluctLatByoLabel";
            this.FluctLatByoLabel.TabIndex = 1;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(0, 2);
            this.label45.Text = "緯度";
            this.label45.Name = "label45";
            this.label45.TabIndex = 0;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(0, 24);
            this.label46.Text = "経度";
            this.label46.Name = "label46";
            this.label46.TabIndex = 3;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(194, 2);
            this.label55.Text = "秒";
            this.label55.Name = "label55";
            this.label55.TabIndex = 2;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(194, 24);
            this.label56.Text = "秒";
            this.label56.Name = "label56";
            this.label56.TabIndex = 5;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(194, 2);
            this.label59.Text = "m";
            this.label59.Name = "label59";
            this.label59.TabIndex = 2;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(194, 2);
            this.label57.Text = "度";
            this.label57.Name = "label57";
            this.label57.TabIndex = 2;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(194, 24);
            this.label58.Text = "度";
            this.label58.Name = "label58";
            this.label58.TabIndex = 5;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(194, 2);
            this.label53.Text = "m";
            this.label53.Name = "label53";
            this.label53.TabIndex = 2;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(194, 24);
            this.label54.Text = "m";
            this.label54.Name = "label54";
            this.label54.TabIndex = 5;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(194, 26);
            this.label52.Text = "度";
            this.label52.Name = "label52";
            this.label52.TabIndex = 5;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(194, 2);
            this.label51.Text = "度";
            this.label51.Name = "label51";
            this.label51.TabIndex = 2;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(50, 3);
            this.label24.Text = "(補正後 - 補正前)";
            this.label24.Name = "label24";
            this.label24.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(5, 4);
            this.label44.Text = "マウス位置:";
            this.label44.Name = "label44";
            this.label44.TabIndex = 0;
            // 
            // ToolVectorMagStripButton
            // 
            this.ToolVectorMagStripButton.CheckOnClick = true;
            this.ToolVectorMagStripButton.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolVectorMagStripButton.Checked = true;
            this.ToolVectorMagStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolVectorMagStripButton.Text = "ベクトル倍率";
            this.ToolVectorMagStripButton.Name = "ToolVectorMagStripButton";
            this.ToolVectorMagStripButton.Click += new System.EventHandler(this.ToolVectorMagStripButton_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // LonLatPanel
            // 
            this.LonLatPanel.Controls.Add(this.LonLabel);
            this.LonLatPanel.Controls.Add(this.label60);
            this.LonLatPanel.Controls.Add(this.LatLabel);
            this.LonLatPanel.Controls.Add(this.label48);
            this.LonLatPanel.Controls.Add(this.MeshCodeLabel);
            this.LonLatPanel.Controls.Add(this.label47);
            this.LonLatPanel.Controls.Add(this.label44);
            this.LonLatPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.LonLatPanel.Size = new System.Drawing.Size(303, 84);
            this.LonLatPanel.Name = "LonLatPanel";
            this.LonLatPanel.TabIndex = 0;
            // 
            // MeshCodeLabel
            // 
            this.MeshCodeLabel.AutoSize = true;
            this.MeshCodeLabel.Location = new System.Drawing.Point(90, 22);
            this.MeshCodeLabel.Text = "";
            this.MeshCodeLabel.Name = "MeshCodeLabel";
            this.MeshCodeLabel.TabIndex = 2;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(5, 22);
            this.label47.Text = "メッシュコード";
            this.label47.Name = "label47";
            this.label47.TabIndex = 1;
            // 
            // LonLabel
            // 
            this.LonLabel.AutoSize = true;
            this.LonLabel.Location = new System.Drawing.Point(40, 62);
            this.LonLabel.Text = "";
            this.LonLabel.Name = "LonLabel";
            this.LonLabel.TabIndex = 6;
            // 
            // LatLabel
            // 
            this.LatLabel.AutoSize = true;
            this.LatLabel.Location = new System.Drawing.Point(40, 42);
            this.LatLabel.Text = "";
            this.LatLabel.Name = "LatLabel";
            this.LatLabel.TabIndex = 4;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(5, 42);
            this.label48.Text = "緯度";
            this.label48.Name = "label48";
            this.label48.TabIndex = 3;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(5, 62);
            this.label60.Text = "経度";
            this.label60.Name = "label60";
            this.label60.TabIndex = 5;
            // 
            // LegendPanel
            // 
            this.LegendPanel.Controls.Add(this.panel7);
            this.LegendPanel.Controls.Add(this.label61);
            this.LegendPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LegendPanel.Size = new System.Drawing.Size(303, 88);
            this.LegendPanel.Name = "LegendPanel";
            this.LegendPanel.TabIndex = 4;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.HyokoLegendLabel);
            this.panel7.Controls.Add(this.HyokoLegendTitleLabel);
            this.panel7.Controls.Add(this.SuiheiLegendLabel);
            this.panel7.Controls.Add(this.SuiheiLegendTitleLabel);
            this.panel7.Controls.Add(this.LegendPict);
            this.panel7.Location = new System.Drawing.Point(8, 22);
            this.panel7.Size = new System.Drawing.Size(290, 62);
            this.panel7.Name = "panel7";
            this.panel7.TabIndex = 1;
            // 
            // HyokoLegendLabel
            // 
            this.HyokoLegendLabel.AutoSize = true;
            this.HyokoLegendLabel.Location = new System.Drawing.Point(215, 34);
            this.HyokoLegendLabel.Text = "";
            this.HyokoLegendLabel.Name = "HyokoLegendLabel";
            this.HyokoLegendLabel.TabIndex = 4;
            // 
            // SuiheiLegendLabel
            // 
            this.SuiheiLegendLabel.AutoSize = true;
            this.SuiheiLegendLabel.Location = new System.Drawing.Point(215, 10);
            this.SuiheiLegendLabel.Text = "";
            this.SuiheiLegendLabel.Name = "SuiheiLegendLabel";
            this.SuiheiLegendLabel.TabIndex = 2;
            // 
            // HyokoLegendTitleLabel
            // 
            this.HyokoLegendTitleLabel.AutoSize = true;
            this.HyokoLegendTitleLabel.Location = new System.Drawing.Point(175, 34);
            this.HyokoLegendTitleLabel.Text = "標高:";
            this.HyokoLegendTitleLabel.Name = "HyokoLegendTitleLabel";
            this.HyokoLegendTitleLabel.TabIndex = 3;
            // 
            // SuiheiLegendTitleLabel
            // 
            this.SuiheiLegendTitleLabel.AutoSize = true;
            this.SuiheiLegendTitleLabel.Location = new System.Drawing.Point(175, 10);
            this.SuiheiLegendTitleLabel.Text = "水平:";
            this.SuiheiLegendTitleLabel.Name = "SuiheiLegendTitleLabel";
            this.SuiheiLegendTitleLabel.TabIndex = 1;
            // 
            // LegendPict
            // 
            this.LegendPict.BackColor = System.Drawing.Color.White;
            this.LegendPict.Location = new System.Drawing.Point(0, 0);
            this.LegendPict.Size = new System.Drawing.Size(170, 60);
            this.LegendPict.Name = "LegendPict";
            this.LegendPict.TabIndex = 0;
            this.LegendPict.Paint += new System.Windows.Forms.PaintEventHandler(this.LegendPict_Paint);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(5, 6);
            this.label61.Text = "凡例:";
            this.label61.Name = "label61";
            this.label61.TabIndex = 0;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Size = new System.Drawing.Size(303, 4);
            this.panel10.Name = "panel10";
            this.panel10.TabIndex = 1;
            // 
            // LegendSepaPanel
            // 
            this.LegendSepaPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LegendSepaPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.LegendSepaPanel.Size = new System.Drawing.Size(303, 4);
            this.LegendSepaPanel.Name = "LegendSepaPanel";
            this.LegendSepaPanel.TabIndex = 5;
            // 
            // InputLonLatButton
            // 
            this.InputLonLatButton.BackColor = System.Drawing.Color.White;
            this.InputLonLatButton.Location = new System.Drawing.Point(262, 22);
            this.InputLonLatButton.Size = new System.Drawing.Size(32, 23);
            this.InputLonLatButton.Text = "...";
            this.InputLonLatButton.UseVisualStyleBackColor = false;
            this.InputLonLatButton.Name = "InputLonLatButton";
            this.InputLonLatButton.TabIndex = 3;
            this.InputLonLatButton.Click += new System.EventHandler(this.InputLonLatButton_Click);
            // 
            // ClearLonLatButton
            // 
            this.ClearLonLatButton.BackColor = System.Drawing.Color.White;
            this.ClearLonLatButton.Location = new System.Drawing.Point(0, 0);
            this.ClearLonLatButton.Size = new System.Drawing.Size(75, 23);
            this.ClearLonLatButton.Text = "クリア";
            this.ClearLonLatButton.UseVisualStyleBackColor = false;
            this.ClearLonLatButton.Name = "ClearLonLatButton";
            this.ClearLonLatButton.TabIndex = 0;
            this.ClearLonLatButton.Click += new System.EventHandler(this.ClearLonLatButton_Click);
            // 
            // InputParamButton
            // 
            this.InputParamButton.BackColor = System.Drawing.Color.White;
            this.InputParamButton.Location = new System.Drawing.Point(262, 22);
            this.InputParamButton.Size = new System.Drawing.Size(32, 23);
            this.InputParamButton.Text = "...";
            this.InputParamButton.UseVisualStyleBackColor = false;
            this.InputParamButton.Name = "InputParamButton";
            this.InputParamButton.TabIndex = 2;
            this.InputParamButton.Click += new System.EventHandler(this.InputParamButton_Click);
            // 
            // ClearParamButton
            // 
            this.ClearParamButton.BackColor = System.Drawing.Color.White;
            this.ClearParamButton.Location = new System.Drawing.Point(0, 0);
            this.ClearParamButton.Size = new System.Drawing.Size(75, 23);
            this.ClearParamButton.Text = "クリア";
            this.ClearParamButton.UseVisualStyleBackColor = false;
            this.ClearParamButton.Name = "ClearParamButton";
            this.ClearParamButton.TabIndex = 0;
            this.ClearParamButton.Click += new System.EventHandler(this.ClearParamButton_Click);
            // 
            // ParamButtonPanel
            // 
            this.ParamButtonPanel.Controls.Add(this.ClearParamButton);
            this.ParamButtonPanel.Location = new System.Drawing.Point(8, 46);
            this.ParamButtonPanel.Size = new System.Drawing.Size(290, 26);
            this.ParamButtonPanel.Name = "ParamButtonPanel";
            this.ParamButtonPanel.TabIndex = 3;
            // 
            // LonLatButtonPanel
            // 
            this.LonLatButtonPanel.Controls.Add(this.CorrectPosOutputButton);
            this.LonLatButtonPanel.Controls.Add(this.ClearLonLatButton);
            this.LonLatButtonPanel.Location = new System.Drawing.Point(8, 46);
            this.LonLatButtonPanel.Size = new System.Drawing.Size(290, 26);
            this.LonLatButtonPanel.Name = "LonLatButtonPanel";
            this.LonLatButtonPanel.TabIndex = 4;
            // 
            // FluctButton
            // 
            this.FluctButton.BackColor = System.Drawing.Color.White;
            this.FluctButton.Location = new System.Drawing.Point(3, 2);
            this.FluctButton.Size = new System.Drawing.Size(90, 23);
            this.FluctButton.Text = "補正計算";
            this.FluctButton.UseVisualStyleBackColor = false;
            this.FluctButton.Name = "FluctButton";
            this.FluctButton.TabIndex = 0;
            this.FluctButton.Click += new System.EventHandler(this.FluctButton_Click);
            // 
            // MapClickInputButton
            // 
            this.MapClickInputButton.BackColor = System.Drawing.Color.White;
            this.MapClickInputButton.Location = new System.Drawing.Point(0, 0);
            this.MapClickInputButton.Size = new System.Drawing.Size(110, 23);
            this.MapClickInputButton.Text = "地図クリック入力";
            this.MapClickInputButton.UseVisualStyleBackColor = false;
            this.MapClickInputButton.Name = "MapClickInputButton";
            this.MapClickInputButton.TabIndex = 0;
            this.MapClickInputButton.Click += new System.EventHandler(this.MapClickInputButton_Click);
            // 
            // MapClickInputDetailLabel
            // 
            this.MapClickInputDetailLabel.AutoSize = true;
            this.MapClickInputDetailLabel.Location = new System.Drawing.Point(114, 5);
            this.MapClickInputDetailLabel.Text = "地図上をクリックしてください";
            this.MapClickInputDetailLabel.Visible = false;
            this.MapClickInputDetailLabel.Name = "MapClickInputDetailLabel";
            this.MapClickInputDetailLabel.TabIndex = 1;
            // 
            // FileInputLonLatDoMenuItem
            // 
            this.FileInputLonLatDoMenuItem.Text = "座標ファイル入力(緯度経度 度)...";
            this.FileInputLonLatDoMenuItem.Name = "FileInputLonLatDoMenuItem";
            this.FileInputLonLatDoMenuItem.Click += new System.EventHandler(this.FileInputLonLatDoMenuItem_Click);
            // 
            // CopyOutputValueButton
            // 
            this.CopyOutputValueButton.BackColor = System.Drawing.Color.White;
            this.CopyOutputValueButton.Location = new System.Drawing.Point(8, 100);
            this.CopyOutputValueButton.Size = new System.Drawing.Size(150, 23);
            this.CopyOutputValueButton.Text = "クリップボードにコピー";
            this.CopyOutputValueButton.UseVisualStyleBackColor = false;
            this.CopyOutputValueButton.Name = "CopyOutputValueButton";
            this.CopyOutputValueButton.TabIndex = 3;
            this.CopyOutputValueButton.Click += new System.EventHandler(this.CopyOutputValueButton_Click);
            // 
            // ToolMesh2StripButton
            // 
            this.ToolMesh2StripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ToolMesh2StripButton.Text = "2次メッシュ";
            this.ToolMesh2StripButton.Name = "ToolMesh2StripButton";
            this.ToolMesh2StripButton.Click += new System.EventHandler(this.ViewMesh2MenuItem_Click);
            // 
            // ViewMesh2MenuItem
            // 
            this.ViewMesh2MenuItem.Text = "2次メッシュ";
            this.ViewMesh2MenuItem.Name = "ViewMesh2MenuItem";
            this.ViewMesh2MenuItem.Click += new System.EventHandler(this.ViewMesh2MenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // KmlInputMenuItem
            // 
            this.KmlInputMenuItem.Text = "KMLファイル入力...";
            this.KmlInputMenuItem.Name = "KmlInputMenuItem";
            this.KmlInputMenuItem.Click += new System.EventHandler(this.KmlInputMenuItem_Click);
            // 
            // LayerKmlMenuItem
            // 
            this.LayerKmlMenuItem.Text = "入力KML";
            this.LayerKmlMenuItem.Name = "LayerKmlMenuItem";
            this.LayerKmlMenuItem.Click += new System.EventHandler(this.LayerKmlMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // ViewOpacityKmlMenuItem
            // 
            this.ViewOpacityKmlMenuItem.Text = "KMLの透過率";
            this.ViewOpacityKmlMenuItem.Name = "ViewOpacityKmlMenuItem";
            // 
            // VectorColorMenuItem
            // 
            this.VectorColorMenuItem.Text = "ベクトルの色(&C)...";
            this.VectorColorMenuItem.Name = "VectorColorMenuItem";
            this.VectorColorMenuItem.Click += new System.EventHandler(this.VectorColorMenuItem_Click);
            // 
            // KmlOutputMenu
            // 
            this.KmlOutputMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.KmlOutputParamVectorMenuItem,
            this.KmlOutputCorrectVectorListMenuItem,
            this.KmlOutputSakuzuMenuItem});
            this.KmlOutputMenu.Text = "KML出力(&K)";
            this.KmlOutputMenu.Name = "KmlOutputMenu";
            this.KmlOutputMenu.DropDownOpened += new System.EventHandler(this.KmlOutputMenu_DropDownOpened);
            // 
            // KmlOutputSakuzuMenuItem
            // 
            this.KmlOutputSakuzuMenuItem.Text = "作図...";
            this.KmlOutputSakuzuMenuItem.Name = "KmlOutputSakuzuMenuItem";
            this.KmlOutputSakuzuMenuItem.Click += new System.EventHandler(this.KmlOutputSakuzuMenuItem_Click);
            // 
            // KmlOutputParamVectorMenuItem
            // 
            this.KmlOutputParamVectorMenuItem.Text = "パラメータベクトル...";
            this.KmlOutputParamVectorMenuItem.Name = "KmlOutputParamVectorMenuItem";
            this.KmlOutputParamVectorMenuItem.Click += new System.EventHandler(this.KmlOutputParamVectorMenuItem_Click);
            // 
            // KmlOutputCorrectVectorListMenuItem
            // 
            this.KmlOutputCorrectVectorListMenuItem.Text = "補正ベクトル...";
            this.KmlOutputCorrectVectorListMenuItem.Name = "KmlOutputCorrectVectorListMenuItem";
            this.KmlOutputCorrectVectorListMenuItem.Click += new System.EventHandler(this.KmlOutputCorrectVectorListMenuItem_Click);
            // 
            // KmlClearMenuItem
            // 
            this.KmlClearMenuItem.Text = "KMLファイルクリア";
            this.KmlClearMenuItem.Name = "KmlClearMenuItem";
            this.KmlClearMenuItem.Click += new System.EventHandler(this.KmlClearMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 720);
            this.Controls.Add(this.MapBrowser);
            this.Controls.Add(this.DashboardPanel);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.MainFormMenuStrip);
            this.MainMenuStrip = this.MainFormMenuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パラメータによる座標・標高補正ソフトウェア PatchJGD HV";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.LegendPict)).EndInit();
            this.MainFormMenuStrip.ResumeLayout(false);
            this.MainFormMenuStrip.PerformLayout();
            this.DashboardPanel.ResumeLayout(false);
            this.DashboardPanel.PerformLayout();
            this.InputParamPanel.ResumeLayout(false);
            this.InputParamPanel.PerformLayout();
            this.InputPanel.ResumeLayout(false);
            this.InputPanel.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.HyokoPanel.ResumeLayout(false);
            this.HyokoPanel.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.LatLonHeiChokuPanel.ResumeLayout(false);
            this.LatLonHeiChokuPanel.PerformLayout();
            this.LatLonDoPanel.ResumeLayout(false);
            this.LatLonDoPanel.PerformLayout();
            this.LatLonDoHunByoPanel.ResumeLayout(false);
            this.LatLonDoHunByoPanel.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.FluctLayoutPanel.ResumeLayout(false);
            this.FluctLayoutPanel.PerformLayout();
            this.FluctButtonPanel.ResumeLayout(false);
            this.FluctButtonPanel.PerformLayout();
            this.FluctValuePanel.ResumeLayout(false);
            this.FluctValuePanel.PerformLayout();
            this.FluctHyokoPanel.ResumeLayout(false);
            this.FluctHyokoPanel.PerformLayout();
            this.FluctDoPanel.ResumeLayout(false);
            this.FluctDoPanel.PerformLayout();
            this.OutputPanel.ResumeLayout(false);
            this.OutputPanel.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.CorrectPosHyokoPanel.ResumeLayout(false);
            this.CorrectPosHyokoPanel.PerformLayout();
            this.CorrectPosHeiChokuPanel.ResumeLayout(false);
            this.CorrectPosHeiChokuPanel.PerformLayout();
            this.CorrectPosDoPanel.ResumeLayout(false);
            this.CorrectPosDoPanel.PerformLayout();
            this.CorrectPosDoHunByoPanel.ResumeLayout(false);
            this.CorrectPosDoHunByoPanel.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.InputPosFilePanel.ResumeLayout(false);
            this.InputPosFilePanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.FluctHeiChokuPanel.ResumeLayout(false);
            this.FluctHeiChokuPanel.PerformLayout();
            this.FluctDoHunByoPanel.ResumeLayout(false);
            this.FluctDoHunByoPanel.PerformLayout();
            this.LonLatPanel.ResumeLayout(false);
            this.LonLatPanel.PerformLayout();
            this.LegendPanel.ResumeLayout(false);
            this.LegendPanel.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.LegendSepaPanel.ResumeLayout(false);
            this.LegendSepaPanel.PerformLayout();
            this.ParamButtonPanel.ResumeLayout(false);
            this.ParamButtonPanel.PerformLayout();
            this.LonLatButtonPanel.ResumeLayout(false);
            this.LonLatButtonPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
