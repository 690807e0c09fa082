namespace Tape
{
	partial class Form1
	{
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("0", 0);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("1", 0);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("2", 0);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("3", 0);
			System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("4", 0);
			System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("5", 0);
			System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("6", 0);
			System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("7", 0);
			System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("8", 0);
			System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("9", 0);
			System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("10", 0);
			System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("11", 0);
			System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("12", 0);
			System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("13", 0);
			System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("14", 0);
			System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("15", 0);
			System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("16", 0);
			System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("17", 0);
			System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("18", 0);
			System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("19", 0);
			System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("20", 0);
			System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("21", 0);
			System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("22", 0);
			System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("23", 0);
			System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("24", 0);
			System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("25", 0);
			System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("26", 0);
			System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("27", 0);
			System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("28", 0);
			System.Windows.Forms.ListViewItem listViewItem30 = new System.Windows.Forms.ListViewItem("29", 0);
			System.Windows.Forms.ListViewItem listViewItem31 = new System.Windows.Forms.ListViewItem("30", 0);
			System.Windows.Forms.ListViewItem listViewItem32 = new System.Windows.Forms.ListViewItem("31", 0);
			System.Windows.Forms.ListViewItem listViewItem33 = new System.Windows.Forms.ListViewItem("32", 0);
			System.Windows.Forms.ListViewItem listViewItem34 = new System.Windows.Forms.ListViewItem("33", 0);
			System.Windows.Forms.ListViewItem listViewItem35 = new System.Windows.Forms.ListViewItem("34", 0);
			System.Windows.Forms.ListViewItem listViewItem36 = new System.Windows.Forms.ListViewItem("35", 0);
			System.Windows.Forms.ListViewItem listViewItem37 = new System.Windows.Forms.ListViewItem("36", 0);
			System.Windows.Forms.ListViewItem listViewItem38 = new System.Windows.Forms.ListViewItem("37", 0);
			System.Windows.Forms.ListViewItem listViewItem39 = new System.Windows.Forms.ListViewItem("38", 0);
			System.Windows.Forms.ListViewItem listViewItem40 = new System.Windows.Forms.ListViewItem("39", 0);
			System.Windows.Forms.ListViewItem listViewItem41 = new System.Windows.Forms.ListViewItem("40", 0);
			System.Windows.Forms.ListViewItem listViewItem42 = new System.Windows.Forms.ListViewItem("41", 0);
			System.Windows.Forms.ListViewItem listViewItem43 = new System.Windows.Forms.ListViewItem("42", 0);
			System.Windows.Forms.ListViewItem listViewItem44 = new System.Windows.Forms.ListViewItem("43", 0);
			System.Windows.Forms.ListViewItem listViewItem45 = new System.Windows.Forms.ListViewItem("44", 0);
			System.Windows.Forms.ListViewItem listViewItem46 = new System.Windows.Forms.ListViewItem("45", 0);
			System.Windows.Forms.ListViewItem listViewItem47 = new System.Windows.Forms.ListViewItem("46", 0);
			System.Windows.Forms.ListViewItem listViewItem48 = new System.Windows.Forms.ListViewItem("47", 0);
			System.Windows.Forms.ListViewItem listViewItem49 = new System.Windows.Forms.ListViewItem("48", 0);
			System.Windows.Forms.ListViewItem listViewItem50 = new System.Windows.Forms.ListViewItem("49", 0);
			System.Windows.Forms.ListViewItem listViewItem51 = new System.Windows.Forms.ListViewItem("50", 0);
			System.Windows.Forms.ListViewItem listViewItem52 = new System.Windows.Forms.ListViewItem("51", 0);
			System.Windows.Forms.ListViewItem listViewItem53 = new System.Windows.Forms.ListViewItem("52", 0);
			System.Windows.Forms.ListViewItem listViewItem54 = new System.Windows.Forms.ListViewItem("53", 0);
			System.Windows.Forms.ListViewItem listViewItem55 = new System.Windows.Forms.ListViewItem("54", 0);
			System.Windows.Forms.ListViewItem listViewItem56 = new System.Windows.Forms.ListViewItem("55", 0);
			System.Windows.Forms.ListViewItem listViewItem57 = new System.Windows.Forms.ListViewItem("56", 0);
			System.Windows.Forms.ListViewItem listViewItem58 = new System.Windows.Forms.ListViewItem("57", 0);
			System.Windows.Forms.ListViewItem listViewItem59 = new System.Windows.Forms.ListViewItem("58", 0);
			System.Windows.Forms.ListViewItem listViewItem60 = new System.Windows.Forms.ListViewItem("59", 0);
			System.Windows.Forms.ListViewItem listViewItem61 = new System.Windows.Forms.ListViewItem("60", 0);
			System.Windows.Forms.ListViewItem listViewItem62 = new System.Windows.Forms.ListViewItem("61", 0);
			System.Windows.Forms.ListViewItem listViewItem63 = new System.Windows.Forms.ListViewItem("62", 0);
			System.Windows.Forms.ListViewItem listViewItem64 = new System.Windows.Forms.ListViewItem("63", 0);
			System.Windows.Forms.ListViewItem listViewItem65 = new System.Windows.Forms.ListViewItem("64", 0);
			System.Windows.Forms.ListViewItem listViewItem66 = new System.Windows.Forms.ListViewItem("65", 0);
			System.Windows.Forms.ListViewItem listViewItem67 = new System.Windows.Forms.ListViewItem("66", 0);
			System.Windows.Forms.ListViewItem listViewItem68 = new System.Windows.Forms.ListViewItem("67", 0);
			System.Windows.Forms.ListViewItem listViewItem69 = new System.Windows.Forms.ListViewItem("68", 0);
			System.Windows.Forms.ListViewItem listViewItem70 = new System.Windows.Forms.ListViewItem("69", 0);
			System.Windows.Forms.ListViewItem listViewItem71 = new System.Windows.Forms.ListViewItem("70", 0);
			System.Windows.Forms.ListViewItem listViewItem72 = new System.Windows.Forms.ListViewItem("71", 0);
			System.Windows.Forms.ListViewItem listViewItem73 = new System.Windows.Forms.ListViewItem("72", 0);
			System.Windows.Forms.ListViewItem listViewItem74 = new System.Windows.Forms.ListViewItem("73", 0);
			System.Windows.Forms.ListViewItem listViewItem75 = new System.Windows.Forms.ListViewItem("74", 0);
			System.Windows.Forms.ListViewItem listViewItem76 = new System.Windows.Forms.ListViewItem("75", 0);
			System.Windows.Forms.ListViewItem listViewItem77 = new System.Windows.Forms.ListViewItem("76", 0);
			System.Windows.Forms.ListViewItem listViewItem78 = new System.Windows.Forms.ListViewItem("77", 0);
			System.Windows.Forms.ListViewItem listViewItem79 = new System.Windows.Forms.ListViewItem("78", 0);
			System.Windows.Forms.ListViewItem listViewItem80 = new System.Windows.Forms.ListViewItem("79", 0);
			System.Windows.Forms.ListViewItem listViewItem81 = new System.Windows.Forms.ListViewItem("80", 0);
			System.Windows.Forms.ListViewItem listViewItem82 = new System.Windows.Forms.ListViewItem("81", 0);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolPanel = new System.Windows.Forms.Panel();
			this.moveLabel = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.widthNumeric = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.lengthNumeric = new System.Windows.Forms.NumericUpDown();
			this.label11 = new System.Windows.Forms.Label();
			this.faceList = new System.Windows.Forms.ListBox();
			this.allRadioButton = new System.Windows.Forms.RadioButton();
			this.twotoneRadioButton = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.halfCheckBox = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.oneCheckBox = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.twoCheckBox = new System.Windows.Forms.CheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.lineCheck = new System.Windows.Forms.CheckBox();
			this.lineColorButton = new System.Windows.Forms.Button();
			this.lineColorPanel = new System.Windows.Forms.Panel();
			this.remakeButton = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.colorTabPage = new System.Windows.Forms.TabPage();
			this.colorGroupBox = new System.Windows.Forms.GroupBox();
			this.paintCheck = new System.Windows.Forms.CheckBox();
			this.allColorButton = new System.Windows.Forms.Button();
			this.allColorPanel = new System.Windows.Forms.Panel();
			this.overColorButton = new System.Windows.Forms.Button();
			this.overColorPanel = new System.Windows.Forms.Panel();
			this.underColorButton = new System.Windows.Forms.Button();
			this.underColorPanel = new System.Windows.Forms.Panel();
			this.OUChengeButton = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.gradeCheck = new System.Windows.Forms.CheckBox();
			this.overRadioButton = new System.Windows.Forms.RadioButton();
			this.centerRadioButton = new System.Windows.Forms.RadioButton();
			this.symetoryRadioButton = new System.Windows.Forms.RadioButton();
			this.gradetionPictureBox = new System.Windows.Forms.PictureBox();
			this.roundSelectPanel = new System.Windows.Forms.Panel();
			this.posSelectPanel = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.angleLabel = new System.Windows.Forms.Label();
			this.gradetionPosLabel = new System.Windows.Forms.Label();
			this.hScrollBar = new System.Windows.Forms.HScrollBar();
			this.leftGradeButton = new System.Windows.Forms.Button();
			this.gradetionColor1Panel = new System.Windows.Forms.Panel();
			this.C1C2ChengeButton = new System.Windows.Forms.Button();
			this.rightGradeButton = new System.Windows.Forms.Button();
			this.gradetionColor2Panel = new System.Windows.Forms.Panel();
			this.patTabPage = new System.Windows.Forms.TabPage();
			this.pattCheck = new System.Windows.Forms.CheckBox();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.patternListBox1 = new System.Windows.Forms.ListView();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.patternListBox2 = new System.Windows.Forms.ListView();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.patternListBox3 = new System.Windows.Forms.ListView();
			this.patternImgBox = new System.Windows.Forms.PictureBox();
			this.editButton = new System.Windows.Forms.Button();
			this.patternColor1SetButton = new System.Windows.Forms.Button();
			this.patternColor1Panel = new System.Windows.Forms.Panel();
			this.patternColor2SetButton = new System.Windows.Forms.Button();
			this.patternColor2Panel = new System.Windows.Forms.Panel();
			this.FBChengeButton = new System.Windows.Forms.Button();
			this.transCheckBox = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.leftButton = new System.Windows.Forms.Button();
			this.barPictureBox = new System.Windows.Forms.PictureBox();
			this.rightButton = new System.Windows.Forms.Button();
			this.scaleLabel = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.rotateUpDown = new System.Windows.Forms.NumericUpDown();
			this.picTabPage = new System.Windows.Forms.TabPage();
			this.picRadioButton = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.pictureLoadButton = new System.Windows.Forms.Button();
			this.pictureImgBox = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.picRegularButton = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.picLeftButton = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.ArrowPicImg = new System.Windows.Forms.PictureBox();
			this.strInTabPage = new System.Windows.Forms.TabPage();
			this.strCheck = new System.Windows.Forms.CheckBox();
			this.textBox = new System.Windows.Forms.TextBox();
			this.fontSetButton = new System.Windows.Forms.Button();
			this.strColorButton = new System.Windows.Forms.Button();
			this.strColorPanel = new System.Windows.Forms.Panel();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.frameCheck = new System.Windows.Forms.CheckBox();
			this.frameColorButton = new System.Windows.Forms.Button();
			this.frameColorPanel = new System.Windows.Forms.Panel();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.shadowCheck = new System.Windows.Forms.CheckBox();
			this.shdowColorButton = new System.Windows.Forms.Button();
			this.shadowColorPanel = new System.Windows.Forms.Panel();
			this.label35 = new System.Windows.Forms.Label();
			this.shadowNumeric = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.strUpMoveButton = new System.Windows.Forms.Button();
			this.strLeftMoveButton = new System.Windows.Forms.Button();
			this.strCenterMoveButton = new System.Windows.Forms.Button();
			this.strRightMoveButton = new System.Windows.Forms.Button();
			this.strDownMovrButton = new System.Windows.Forms.Button();
			this.strPictureBox = new System.Windows.Forms.PictureBox();
			this.panel = new System.Windows.Forms.Panel();
			this.label9 = new System.Windows.Forms.Label();
			this.cursorPointText = new System.Windows.Forms.TextBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.workPictureBox = new System.Windows.Forms.PictureBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.backupPattBox = new System.Windows.Forms.PictureBox();
			this.savePieceImgBox = new System.Windows.Forms.PictureBox();
			this.savePicBox = new System.Windows.Forms.PictureBox();
			this.orijinalPictureBox = new System.Windows.Forms.PictureBox();
			this.scrollPanel = new System.Windows.Forms.Panel();
			this.DrawShowBox = new System.Windows.Forms.PictureBox();
			this.editPanel = new System.Windows.Forms.Panel();
			this.movePLabel = new System.Windows.Forms.Label();
			this.editPatPanel = new System.Windows.Forms.Panel();
			this.editPictureBox = new System.Windows.Forms.PictureBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lineButton = new System.Windows.Forms.Button();
			this.paintButton = new System.Windows.Forms.Button();
			this.chengeColorButton = new System.Windows.Forms.Button();
			this.paintColorPanel = new System.Windows.Forms.Panel();
			this.undoButton = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.XPointLabel = new System.Windows.Forms.Label();
			this.YPointLabel = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.wSizeLabel = new System.Windows.Forms.Label();
			this.hSizeLabel = new System.Windows.Forms.Label();
			this.OKButton = new System.Windows.Forms.Button();
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			this.picOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.imagePatList = new System.Windows.Forms.ImageList(this.components);
			this.imageList32 = new System.Windows.Forms.ImageList(this.components);
			this.menuStrip1.SuspendLayout();
			this.toolPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lengthNumeric)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.colorTabPage.SuspendLayout();
			this.colorGroupBox.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gradetionPictureBox)).BeginInit();
			this.patTabPage.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.tabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.patternImgBox)).BeginInit();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.barPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateUpDown)).BeginInit();
			this.picTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureImgBox)).BeginInit();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ArrowPicImg)).BeginInit();
			this.strInTabPage.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.shadowNumeric)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.strPictureBox)).BeginInit();
			this.panel.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.workPictureBox)).BeginInit();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.backupPattBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.savePieceImgBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.savePicBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.orijinalPictureBox)).BeginInit();
			this.scrollPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DrawShowBox)).BeginInit();
			this.editPanel.SuspendLayout();
			this.editPatPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.editPictureBox)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ファイルToolStripMenuItem,
			this.ヘルプToolStripMenuItem,
			this.undoToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1500, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// ファイルToolStripMenuItem
			// 
			this.ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.新規ToolStripMenuItem,
			this.開くToolStripMenuItem,
			this.toolStripSeparator1,
			this.保存ToolStripMenuItem,
			this.toolStripSeparator2,
			this.印刷プレビューToolStripMenuItem,
			this.印刷ToolStripMenuItem,
			this.toolStripSeparator3,
			this.終了ToolStripMenuItem});
			this.ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
			this.ファイルToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.ファイルToolStripMenuItem.Text = "ファイル";
			// 
			// 新規ToolStripMenuItem
			// 
			this.新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
			this.新規ToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.新規ToolStripMenuItem.Text = "新規";
			this.新規ToolStripMenuItem.Click += new System.EventHandler(this.新規ToolStripMenuItem_Click);
			// 
			// 開くToolStripMenuItem
			// 
			this.開くToolStripMenuItem.Name = "開くToolStripMenuItem";
			this.開くToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.開くToolStripMenuItem.Text = "開く";
			this.開くToolStripMenuItem.Click += new System.EventHandler(this.開くToolStripMenuItem_Click);
			// 
			// 保存ToolStripMenuItem
			// 
			this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
			this.保存ToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.保存ToolStripMenuItem.Text = "保存";
			this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
			// 
			// 印刷プレビューToolStripMenuItem
			// 
			this.印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
			this.印刷プレビューToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.印刷プレビューToolStripMenuItem.Text = "印刷プレビュー";
			this.印刷プレビューToolStripMenuItem.Click += new System.EventHandler(this.印刷プレビューToolStripMenuItem_Click);
			// 
			// 印刷ToolStripMenuItem
			// 
			this.印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
			this.印刷ToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.印刷ToolStripMenuItem.Text = "印刷";
			this.印刷ToolStripMenuItem.Click += new System.EventHandler(this.印刷ToolStripMenuItem_Click);
			// 
			// 終了ToolStripMenuItem
			// 
			this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
			this.終了ToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.終了ToolStripMenuItem.Text = "終了";
			this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
			// 
			// ヘルプToolStripMenuItem
			// 
			this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.取扱説明書ToolStripMenuItem,
			this.バージョン情報ToolStripMenuItem});
			this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
			this.ヘルプToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.ヘルプToolStripMenuItem.Text = "ヘルプ";
			// 
			// 取扱説明書ToolStripMenuItem
			// 
			this.取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
			this.取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.取扱説明書ToolStripMenuItem.Text = "取扱説明書";
			this.取扱説明書ToolStripMenuItem.Click += new System.EventHandler(this.取扱説明書ToolStripMenuItem_Click);
			// 
			// バージョン情報ToolStripMenuItem
			// 
			this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
			this.バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(160, 20);
			this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
			this.バージョン情報ToolStripMenuItem.Click += new System.EventHandler(this.バージョン情報ToolStripMenuItem_Click);
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.undoToolStripMenuItem.Text = "元に戻す";
			this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(157, 6);
			// 
			// toolPanel
			// 
			this.toolPanel.Controls.Add(this.moveLabel);
			this.toolPanel.Controls.Add(this.label6);
			this.toolPanel.Controls.Add(this.label1);
			this.toolPanel.Controls.Add(this.widthNumeric);
			this.toolPanel.Controls.Add(this.label12);
			this.toolPanel.Controls.Add(this.lengthNumeric);
			this.toolPanel.Controls.Add(this.label11);
			this.toolPanel.Controls.Add(this.faceList);
			this.toolPanel.Controls.Add(this.allRadioButton);
			this.toolPanel.Controls.Add(this.twotoneRadioButton);
			this.toolPanel.Controls.Add(this.groupBox1);
			this.toolPanel.Controls.Add(this.lineCheck);
			this.toolPanel.Controls.Add(this.lineColorButton);
			this.toolPanel.Controls.Add(this.lineColorPanel);
			this.toolPanel.Controls.Add(this.remakeButton);
			this.toolPanel.Controls.Add(this.tabControl);
			this.toolPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.toolPanel.Location = new System.Drawing.Point(0, 24);
			this.toolPanel.Name = "toolPanel";
			this.toolPanel.Size = new System.Drawing.Size(340, 876);
			this.toolPanel.TabIndex = 1;
			// 
			// moveLabel
			// 
			this.moveLabel.BackColor = System.Drawing.Color.RoyalBlue;
			this.moveLabel.ForeColor = System.Drawing.Color.White;
			this.moveLabel.Location = new System.Drawing.Point(0, 0);
			this.moveLabel.Name = "moveLabel";
			this.moveLabel.Size = new System.Drawing.Size(338, 20);
			this.moveLabel.TabIndex = 0;
			this.moveLabel.Text = "ツールパネル（ここをつかんで移動）";
			this.moveLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.moveLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MoveLabel_MouseDown);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(6, 26);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(120, 16);
			this.label6.TabIndex = 1;
			this.label6.Text = "テープ１片の設定";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 50);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "幅(mm)";
			// 
			// widthNumeric
			// 
			this.widthNumeric.Location = new System.Drawing.Point(64, 47);
			this.widthNumeric.Maximum = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.widthNumeric.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.widthNumeric.Name = "widthNumeric";
			this.widthNumeric.Size = new System.Drawing.Size(56, 19);
			this.widthNumeric.TabIndex = 3;
			this.widthNumeric.Value = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.widthNumeric.ValueChanged += new System.EventHandler(this.WidthNumeric_ValueChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(132, 50);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(60, 16);
			this.label12.TabIndex = 4;
			this.label12.Text = "長さ(mm)";
			// 
			// lengthNumeric
			// 
			this.lengthNumeric.DecimalPlaces = 2;
			this.lengthNumeric.Location = new System.Drawing.Point(198, 47);
			this.lengthNumeric.Maximum = new decimal(new int[] {
			285,
			0,
			0,
			0});
			this.lengthNumeric.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.lengthNumeric.Name = "lengthNumeric";
			this.lengthNumeric.Size = new System.Drawing.Size(72, 19);
			this.lengthNumeric.TabIndex = 5;
			this.lengthNumeric.Value = new decimal(new int[] {
			50,
			0,
			0,
			0});
			this.lengthNumeric.ValueChanged += new System.EventHandler(this.LengthNumeric_ValueChanged);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(6, 76);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(20, 16);
			this.label11.TabIndex = 6;
			this.label11.Text = "面";
			// 
			// faceList
			// 
			this.faceList.Items.AddRange(new object[] {
			"全体",
			"上面",
			"下面"});
			this.faceList.FormattingEnabled = true;
			this.faceList.ItemHeight = 14;
			this.faceList.Location = new System.Drawing.Point(30, 74);
			this.faceList.Name = "faceList";
			this.faceList.Size = new System.Drawing.Size(110, 46);
			this.faceList.TabIndex = 7;
			this.faceList.SelectedIndexChanged += new System.EventHandler(this.FaceList_SelectedIndexChanged);
			// 
			// allRadioButton
			// 
			this.allRadioButton.Checked = true;
			this.allRadioButton.Location = new System.Drawing.Point(150, 74);
			this.allRadioButton.Name = "allRadioButton";
			this.allRadioButton.Size = new System.Drawing.Size(100, 20);
			this.allRadioButton.TabIndex = 8;
			this.allRadioButton.Text = "一面（全体）";
			this.allRadioButton.Click += new System.EventHandler(this.AllRadioButton_Click);
			// 
			// twotoneRadioButton
			// 
			this.twotoneRadioButton.Location = new System.Drawing.Point(150, 98);
			this.twotoneRadioButton.Name = "twotoneRadioButton";
			this.twotoneRadioButton.Size = new System.Drawing.Size(100, 20);
			this.twotoneRadioButton.TabIndex = 9;
			this.twotoneRadioButton.Text = "二層（上下）";
			this.twotoneRadioButton.Click += new System.EventHandler(this.TwotoneRadioButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.halfCheckBox);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.oneCheckBox);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.twoCheckBox);
			this.groupBox1.Controls.Add(this.label17);
			this.groupBox1.Location = new System.Drawing.Point(6, 124);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(326, 62);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.Text = "二層の切り目";
			// 
			// halfCheckBox
			// 
			this.halfCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.halfCheckBox.Checked = true;
			this.halfCheckBox.Location = new System.Drawing.Point(10, 18);
			this.halfCheckBox.Name = "halfCheckBox";
			this.halfCheckBox.Size = new System.Drawing.Size(60, 20);
			this.halfCheckBox.TabIndex = 0;
			this.halfCheckBox.Text = "1/2";
			this.halfCheckBox.Click += new System.EventHandler(this.HalfCheckBox_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(10, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 16);
			this.label3.TabIndex = 1;
			this.label3.Text = "上下半分";
			// 
			// oneCheckBox
			// 
			this.oneCheckBox.Location = new System.Drawing.Point(110, 18);
			this.oneCheckBox.Name = "oneCheckBox";
			this.oneCheckBox.Size = new System.Drawing.Size(60, 20);
			this.oneCheckBox.TabIndex = 2;
			this.oneCheckBox.Text = "1/3";
			this.oneCheckBox.Click += new System.EventHandler(this.OneCheckBox_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(110, 40);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 16);
			this.label4.TabIndex = 3;
			this.label4.Text = "上が1/3";
			// 
			// twoCheckBox
			// 
			this.twoCheckBox.Location = new System.Drawing.Point(210, 18);
			this.twoCheckBox.Name = "twoCheckBox";
			this.twoCheckBox.Size = new System.Drawing.Size(60, 20);
			this.twoCheckBox.TabIndex = 4;
			this.twoCheckBox.Text = "2/3";
			this.twoCheckBox.Click += new System.EventHandler(this.TwoCheckBox_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(210, 40);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(80, 16);
			this.label17.TabIndex = 5;
			this.label17.Text = "上が2/3";
			// 
			// lineCheck
			// 
			this.lineCheck.Location = new System.Drawing.Point(6, 194);
			this.lineCheck.Name = "lineCheck";
			this.lineCheck.Size = new System.Drawing.Size(70, 20);
			this.lineCheck.TabIndex = 11;
			this.lineCheck.Text = "輪郭線";
			this.lineCheck.Click += new System.EventHandler(this.LineCheck_Click);
			// 
			// lineColorButton
			// 
			this.lineColorButton.Location = new System.Drawing.Point(80, 191);
			this.lineColorButton.Name = "lineColorButton";
			this.lineColorButton.Size = new System.Drawing.Size(50, 24);
			this.lineColorButton.TabIndex = 12;
			this.lineColorButton.Text = "色";
			this.lineColorButton.Click += new System.EventHandler(this.LineColorSetButton_Click);
			// 
			// lineColorPanel
			// 
			this.lineColorPanel.BackColor = System.Drawing.Color.Gray;
			this.lineColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lineColorPanel.Location = new System.Drawing.Point(134, 193);
			this.lineColorPanel.Name = "lineColorPanel";
			this.lineColorPanel.Size = new System.Drawing.Size(24, 20);
			this.lineColorPanel.TabIndex = 13;
			// 
			// remakeButton
			// 
			this.remakeButton.Location = new System.Drawing.Point(226, 189);
			this.remakeButton.Name = "remakeButton";
			this.remakeButton.Size = new System.Drawing.Size(104, 28);
			this.remakeButton.TabIndex = 14;
			this.remakeButton.Text = "再作成";
			this.remakeButton.Click += new System.EventHandler(this.RemakeButton_Click);
			this.toolTip.SetToolTip(this.remakeButton, "設定した内容でテープ１片を作り直します");
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.colorTabPage);
			this.tabControl.Controls.Add(this.patTabPage);
			this.tabControl.Controls.Add(this.picTabPage);
			this.tabControl.Controls.Add(this.strInTabPage);
			this.tabControl.Location = new System.Drawing.Point(4, 222);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(330, 646);
			this.tabControl.TabIndex = 15;
			// 
			// colorTabPage
			// 
			this.colorTabPage.Controls.Add(this.colorGroupBox);
			this.colorTabPage.Controls.Add(this.groupBox6);
			this.colorTabPage.Location = new System.Drawing.Point(4, 22);
			this.colorTabPage.Name = "colorTabPage";
			this.colorTabPage.Size = new System.Drawing.Size(322, 620);
			this.colorTabPage.TabIndex = 0;
			this.colorTabPage.Text = "色・グラデ";
			this.colorTabPage.UseVisualStyleBackColor = true;
			// 
			// colorGroupBox
			// 
			this.colorGroupBox.Controls.Add(this.paintCheck);
			this.colorGroupBox.Controls.Add(this.allColorButton);
			this.colorGroupBox.Controls.Add(this.allColorPanel);
			this.colorGroupBox.Controls.Add(this.overColorButton);
			this.colorGroupBox.Controls.Add(this.overColorPanel);
			this.colorGroupBox.Controls.Add(this.underColorButton);
			this.colorGroupBox.Controls.Add(this.underColorPanel);
			this.colorGroupBox.Controls.Add(this.OUChengeButton);
			this.colorGroupBox.Location = new System.Drawing.Point(6, 6);
			this.colorGroupBox.Name = "colorGroupBox";
			this.colorGroupBox.Size = new System.Drawing.Size(310, 104);
			this.colorGroupBox.TabIndex = 0;
			this.colorGroupBox.Text = "単色";
			// 
			// paintCheck
			// 
			this.paintCheck.Location = new System.Drawing.Point(10, 18);
			this.paintCheck.Name = "paintCheck";
			this.paintCheck.Size = new System.Drawing.Size(120, 20);
			this.paintCheck.TabIndex = 0;
			this.paintCheck.Text = "単色で塗る";
			this.paintCheck.Click += new System.EventHandler(this.PaintCheck_Click);
			// 
			// allColorButton
			// 
			this.allColorButton.Location = new System.Drawing.Point(10, 42);
			this.allColorButton.Name = "allColorButton";
			this.allColorButton.Size = new System.Drawing.Size(70, 24);
			this.allColorButton.TabIndex = 1;
			this.allColorButton.Text = "全体色";
			this.allColorButton.Click += new System.EventHandler(this.AllColorButton_Click);
			// 
			// allColorPanel
			// 
			this.allColorPanel.BackColor = System.Drawing.Color.White;
			this.allColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.allColorPanel.Location = new System.Drawing.Point(84, 44);
			this.allColorPanel.Name = "allColorPanel";
			this.allColorPanel.Size = new System.Drawing.Size(24, 20);
			this.allColorPanel.TabIndex = 2;
			// 
			// overColorButton
			// 
			this.overColorButton.Location = new System.Drawing.Point(10, 72);
			this.overColorButton.Name = "overColorButton";
			this.overColorButton.Size = new System.Drawing.Size(70, 24);
			this.overColorButton.TabIndex = 3;
			this.overColorButton.Text = "上面色";
			this.overColorButton.Click += new System.EventHandler(this.OverColorButton_Click);
			// 
			// overColorPanel
			// 
			this.overColorPanel.BackColor = System.Drawing.Color.White;
			this.overColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.overColorPanel.Location = new System.Drawing.Point(84, 74);
			this.overColorPanel.Name = "overColorPanel";
			this.overColorPanel.Size = new System.Drawing.Size(24, 20);
			this.overColorPanel.TabIndex = 4;
			// 
			// underColorButton
			// 
			this.underColorButton.Location = new System.Drawing.Point(120, 72);
			this.underColorButton.Name = "underColorButton";
			this.underColorButton.Size = new System.Drawing.Size(70, 24);
			this.underColorButton.TabIndex = 5;
			this.underColorButton.Text = "下面色";
			this.underColorButton.Click += new System.EventHandler(this.UnderColorButton_Click);
			// 
			// underColorPanel
			// 
			this.underColorPanel.BackColor = System.Drawing.Color.White;
			this.underColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.underColorPanel.Location = new System.Drawing.Point(194, 74);
			this.underColorPanel.Name = "underColorPanel";
			this.underColorPanel.Size = new System.Drawing.Size(24, 20);
			this.underColorPanel.TabIndex = 6;
			// 
			// OUChengeButton
			// 
			this.OUChengeButton.Location = new System.Drawing.Point(228, 72);
			this.OUChengeButton.Name = "OUChengeButton";
			this.OUChengeButton.Size = new System.Drawing.Size(74, 24);
			this.OUChengeButton.TabIndex = 7;
			this.OUChengeButton.Text = "上下入替";
			this.OUChengeButton.Click += new System.EventHandler(this.OUChengeButton_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.gradeCheck);
			this.groupBox6.Controls.Add(this.overRadioButton);
			this.groupBox6.Controls.Add(this.centerRadioButton);
			this.groupBox6.Controls.Add(this.symetoryRadioButton);
			this.groupBox6.Controls.Add(this.gradetionPictureBox);
			this.groupBox6.Controls.Add(this.roundSelectPanel);
			this.groupBox6.Controls.Add(this.posSelectPanel);
			this.groupBox6.Controls.Add(this.label13);
			this.groupBox6.Controls.Add(this.angleLabel);
			this.groupBox6.Controls.Add(this.gradetionPosLabel);
			this.groupBox6.Controls.Add(this.hScrollBar);
			this.groupBox6.Controls.Add(this.leftGradeButton);
			this.groupBox6.Controls.Add(this.gradetionColor1Panel);
			this.groupBox6.Controls.Add(this.C1C2ChengeButton);
			this.groupBox6.Controls.Add(this.rightGradeButton);
			this.groupBox6.Controls.Add(this.gradetionColor2Panel);
			this.groupBox6.Location = new System.Drawing.Point(6, 116);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(310, 190);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.Text = "グラデーション";
			// 
			// gradeCheck
			// 
			this.gradeCheck.Location = new System.Drawing.Point(10, 18);
			this.gradeCheck.Name = "gradeCheck";
			this.gradeCheck.Size = new System.Drawing.Size(160, 20);
			this.gradeCheck.TabIndex = 0;
			this.gradeCheck.Text = "グラデーションで塗る";
			this.gradeCheck.Click += new System.EventHandler(this.GradeCheck_Click);
			// 
			// overRadioButton
			// 
			this.overRadioButton.Checked = true;
			this.overRadioButton.Location = new System.Drawing.Point(10, 42);
			this.overRadioButton.Name = "overRadioButton";
			this.overRadioButton.Size = new System.Drawing.Size(80, 20);
			this.overRadioButton.TabIndex = 1;
			this.overRadioButton.Text = "一方向";
			this.overRadioButton.Click += new System.EventHandler(this.OverRadioButton_Click);
			// 
			// centerRadioButton
			// 
			this.centerRadioButton.Location = new System.Drawing.Point(94, 42);
			this.centerRadioButton.Name = "centerRadioButton";
			this.centerRadioButton.Size = new System.Drawing.Size(80, 20);
			this.centerRadioButton.TabIndex = 2;
			this.centerRadioButton.Text = "中心から";
			this.centerRadioButton.Click += new System.EventHandler(this.CenterRadioButton_Click);
			// 
			// symetoryRadioButton
			// 
			this.symetoryRadioButton.Location = new System.Drawing.Point(178, 42);
			this.symetoryRadioButton.Name = "symetoryRadioButton";
			this.symetoryRadioButton.Size = new System.Drawing.Size(80, 20);
			this.symetoryRadioButton.TabIndex = 3;
			this.symetoryRadioButton.Text = "対称";
			this.symetoryRadioButton.Click += new System.EventHandler(this.SymetoryRadioButton_Click);
			// 
			// gradetionPictureBox
			// 
			this.gradetionPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gradetionPictureBox.Location = new System.Drawing.Point(10, 68);
			this.gradetionPictureBox.Name = "gradetionPictureBox";
			this.gradetionPictureBox.Size = new System.Drawing.Size(140, 64);
			this.gradetionPictureBox.TabIndex = 4;
			this.gradetionPictureBox.TabStop = false;
			// 
			// roundSelectPanel
			// 
			this.roundSelectPanel.Location = new System.Drawing.Point(166, 68);
			this.roundSelectPanel.Name = "roundSelectPanel";
			this.roundSelectPanel.Size = new System.Drawing.Size(64, 64);
			this.roundSelectPanel.TabIndex = 5;
			this.roundSelectPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RoundSelectPanel_MouseClick);
			// 
			// posSelectPanel
			// 
			this.posSelectPanel.Location = new System.Drawing.Point(166, 68);
			this.posSelectPanel.Name = "posSelectPanel";
			this.posSelectPanel.Size = new System.Drawing.Size(63, 63);
			this.posSelectPanel.TabIndex = 6;
			this.posSelectPanel.Visible = false;
			this.posSelectPanel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PosSelectPanel_MouseClick);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(238, 70);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 16);
			this.label13.TabIndex = 7;
			this.label13.Text = "角度";
			// 
			// angleLabel
			// 
			this.angleLabel.AutoSize = true;
			this.angleLabel.Location = new System.Drawing.Point(238, 90);
			this.angleLabel.Name = "angleLabel";
			this.angleLabel.Size = new System.Drawing.Size(40, 16);
			this.angleLabel.TabIndex = 8;
			this.angleLabel.Text = "0";
			// 
			// gradetionPosLabel
			// 
			this.gradetionPosLabel.AutoSize = true;
			this.gradetionPosLabel.Location = new System.Drawing.Point(238, 112);
			this.gradetionPosLabel.Name = "gradetionPosLabel";
			this.gradetionPosLabel.Size = new System.Drawing.Size(40, 16);
			this.gradetionPosLabel.TabIndex = 9;
			this.gradetionPosLabel.Text = "0";
			// 
			// hScrollBar
			// 
			this.hScrollBar.LargeChange = 1;
			this.hScrollBar.Location = new System.Drawing.Point(166, 136);
			this.hScrollBar.Maximum = 24;
			this.hScrollBar.Minimum = -1;
			this.hScrollBar.Name = "hScrollBar";
			this.hScrollBar.Size = new System.Drawing.Size(64, 17);
			this.hScrollBar.TabIndex = 10;
			this.hScrollBar.ValueChanged += new System.EventHandler(this.HScrollBar_ValueChanged);
			// 
			// leftGradeButton
			// 
			this.leftGradeButton.Location = new System.Drawing.Point(10, 156);
			this.leftGradeButton.Name = "leftGradeButton";
			this.leftGradeButton.Size = new System.Drawing.Size(50, 24);
			this.leftGradeButton.TabIndex = 11;
			this.leftGradeButton.Text = "色1";
			this.leftGradeButton.Click += new System.EventHandler(this.LeftGradeButton_Click);
			// 
			// gradetionColor1Panel
			// 
			this.gradetionColor1Panel.BackColor = System.Drawing.Color.White;
			this.gradetionColor1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gradetionColor1Panel.Location = new System.Drawing.Point(64, 158);
			this.gradetionColor1Panel.Name = "gradetionColor1Panel";
			this.gradetionColor1Panel.Size = new System.Drawing.Size(24, 20);
			this.gradetionColor1Panel.TabIndex = 12;
			// 
			// C1C2ChengeButton
			// 
			this.C1C2ChengeButton.Location = new System.Drawing.Point(94, 156);
			this.C1C2ChengeButton.Name = "C1C2ChengeButton";
			this.C1C2ChengeButton.Size = new System.Drawing.Size(50, 24);
			this.C1C2ChengeButton.TabIndex = 13;
			this.C1C2ChengeButton.Text = "入替";
			this.C1C2ChengeButton.Click += new System.EventHandler(this.C1C2ChengeButton_Click);
			// 
			// rightGradeButton
			// 
			this.rightGradeButton.Location = new System.Drawing.Point(150, 156);
			this.rightGradeButton.Name = "rightGradeButton";
			this.rightGradeButton.Size = new System.Drawing.Size(50, 24);
			this.rightGradeButton.TabIndex = 14;
			this.rightGradeButton.Text = "色2";
			this.rightGradeButton.Click += new System.EventHandler(this.RightGradeButton_Click);
			// 
			// gradetionColor2Panel
			// 
			this.gradetionColor2Panel.BackColor = System.Drawing.Color.Black;
			this.gradetionColor2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.gradetionColor2Panel.Location = new System.Drawing.Point(204, 158);
			this.gradetionColor2Panel.Name = "gradetionColor2Panel";
			this.gradetionColor2Panel.Size = new System.Drawing.Size(24, 20);
			this.gradetionColor2Panel.TabIndex = 15;
			// 
			// patTabPage
			// 
			this.patTabPage.Controls.Add(this.pattCheck);
			this.patTabPage.Controls.Add(this.tabControl2);
			this.patTabPage.Controls.Add(this.patternImgBox);
			this.patTabPage.Controls.Add(this.editButton);
			this.patTabPage.Controls.Add(this.patternColor1SetButton);
			this.patTabPage.Controls.Add(this.patternColor1Panel);
			this.patTabPage.Controls.Add(this.patternColor2SetButton);
			this.patTabPage.Controls.Add(this.patternColor2Panel);
			this.patTabPage.Controls.Add(this.FBChengeButton);
			this.patTabPage.Controls.Add(this.transCheckBox);
			this.patTabPage.Controls.Add(this.label10);
			this.patTabPage.Controls.Add(this.panel7);
			this.patTabPage.Controls.Add(this.label38);
			this.patTabPage.Controls.Add(this.rotateUpDown);
			this.patTabPage.Location = new System.Drawing.Point(4, 22);
			this.patTabPage.Name = "patTabPage";
			this.patTabPage.Size = new System.Drawing.Size(322, 620);
			this.patTabPage.TabIndex = 1;
			this.patTabPage.Text = "パターン";
			this.patTabPage.UseVisualStyleBackColor = true;
			// 
			// pattCheck
			// 
			this.pattCheck.Location = new System.Drawing.Point(6, 6);
			this.pattCheck.Name = "pattCheck";
			this.pattCheck.Size = new System.Drawing.Size(140, 20);
			this.pattCheck.TabIndex = 0;
			this.pattCheck.Text = "パターンで塗る";
			this.pattCheck.Click += new System.EventHandler(this.PattCheck_Click);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage4);
			this.tabControl2.Controls.Add(this.tabPage5);
			this.tabControl2.Controls.Add(this.tabPage6);
			this.tabControl2.Location = new System.Drawing.Point(6, 30);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(310, 220);
			this.tabControl2.TabIndex = 1;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.patternListBox1);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(302, 194);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "模様1";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// patternListBox1
			// 
			this.patternListBox1.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem1,
			listViewItem2,
			listViewItem3,
			listViewItem4,
			listViewItem5,
			listViewItem6,
			listViewItem7,
			listViewItem8,
			listViewItem9,
			listViewItem10,
			listViewItem11,
			listViewItem12,
			listViewItem13,
			listViewItem14,
			listViewItem15,
			listViewItem16,
			listViewItem17,
			listViewItem18,
			listViewItem19,
			listViewItem20,
			listViewItem21,
			listViewItem22,
			listViewItem23,
			listViewItem24,
			listViewItem25,
			listViewItem26,
			listViewItem27,
			listViewItem28,
			listViewItem29,
			listViewItem30,
			listViewItem31,
			listViewItem32,
			listViewItem33,
			listViewItem34,
			listViewItem35,
			listViewItem36,
			listViewItem37,
			listViewItem38,
			listViewItem39,
			listViewItem40,
			listViewItem41});
			this.patternListBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternListBox1.HideSelection = false;
			this.patternListBox1.LargeImageList = this.imagePatList;
			this.patternListBox1.Location = new System.Drawing.Point(0, 0);
			this.patternListBox1.MultiSelect = false;
			this.patternListBox1.Name = "patternListBox1";
			this.patternListBox1.Size = new System.Drawing.Size(302, 194);
			this.patternListBox1.TabIndex = 0;
			this.patternListBox1.UseCompatibleStateImageBehavior = false;
			this.patternListBox1.Click += new System.EventHandler(this.PatternListBox1_Click);
			this.patternListBox1.SelectedIndexChanged += new System.EventHandler(this.PatternListBox1_SelectedIndexChanged);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.patternListBox2);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(302, 194);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "模様2";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// patternListBox2
			// 
			this.patternListBox2.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem42,
			listViewItem43,
			listViewItem44,
			listViewItem45,
			listViewItem46,
			listViewItem47,
			listViewItem48,
			listViewItem49,
			listViewItem50,
			listViewItem51,
			listViewItem52,
			listViewItem53,
			listViewItem54,
			listViewItem55,
			listViewItem56,
			listViewItem57,
			listViewItem58,
			listViewItem59,
			listViewItem60,
			listViewItem61,
			listViewItem62,
			listViewItem63,
			listViewItem64,
			listViewItem65,
			listViewItem66,
			listViewItem67,
			listViewItem68,
			listViewItem69});
			this.patternListBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternListBox2.HideSelection = false;
			this.patternListBox2.LargeImageList = this.imagePatList;
			this.patternListBox2.Location = new System.Drawing.Point(0, 0);
			this.patternListBox2.MultiSelect = false;
			this.patternListBox2.Name = "patternListBox2";
			this.patternListBox2.Size = new System.Drawing.Size(302, 194);
			this.patternListBox2.TabIndex = 0;
			this.patternListBox2.UseCompatibleStateImageBehavior = false;
			this.patternListBox2.Click += new System.EventHandler(this.PatternListBox2_Click);
			this.patternListBox2.SelectedIndexChanged += new System.EventHandler(this.PatternListBox2_SelectedIndexChanged);
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.patternListBox3);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(302, 194);
			this.tabPage6.TabIndex = 2;
			this.tabPage6.Text = "模様3";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// patternListBox3
			// 
			this.patternListBox3.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem70,
			listViewItem71,
			listViewItem72,
			listViewItem73,
			listViewItem74,
			listViewItem75,
			listViewItem76,
			listViewItem77,
			listViewItem78,
			listViewItem79,
			listViewItem80,
			listViewItem81,
			listViewItem82});
			this.patternListBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.patternListBox3.HideSelection = false;
			this.patternListBox3.LargeImageList = this.imagePatList;
			this.patternListBox3.Location = new System.Drawing.Point(0, 0);
			this.patternListBox3.MultiSelect = false;
			this.patternListBox3.Name = "patternListBox3";
			this.patternListBox3.Size = new System.Drawing.Size(302, 194);
			this.patternListBox3.TabIndex = 0;
			this.patternListBox3.UseCompatibleStateImageBehavior = false;
			this.patternListBox3.Click += new System.EventHandler(this.PatternListBox3_Click);
			this.patternListBox3.SelectedIndexChanged += new System.EventHandler(this.PatternListBox3_SelectedIndexChanged);
			// 
			// patternImgBox
			// 
			this.patternImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patternImgBox.Location = new System.Drawing.Point(6, 258);
			this.patternImgBox.Name = "patternImgBox";
			this.patternImgBox.Size = new System.Drawing.Size(72, 72);
			this.patternImgBox.TabIndex = 2;
			this.patternImgBox.TabStop = false;
			// 
			// editButton
			// 
			this.editButton.Location = new System.Drawing.Point(6, 336);
			this.editButton.Name = "editButton";
			this.editButton.Size = new System.Drawing.Size(72, 24);
			this.editButton.TabIndex = 3;
			this.editButton.Text = "編集";
			this.editButton.Click += new System.EventHandler(this.EditButton_Click);
			// 
			// patternColor1SetButton
			// 
			this.patternColor1SetButton.Location = new System.Drawing.Point(86, 258);
			this.patternColor1SetButton.Name = "patternColor1SetButton";
			this.patternColor1SetButton.Size = new System.Drawing.Size(60, 24);
			this.patternColor1SetButton.TabIndex = 4;
			this.patternColor1SetButton.Text = "地色";
			this.patternColor1SetButton.Click += new System.EventHandler(this.PatternColor1SetButton_Click);
			// 
			// patternColor1Panel
			// 
			this.patternColor1Panel.BackColor = System.Drawing.Color.White;
			this.patternColor1Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patternColor1Panel.Location = new System.Drawing.Point(150, 260);
			this.patternColor1Panel.Name = "patternColor1Panel";
			this.patternColor1Panel.Size = new System.Drawing.Size(24, 20);
			this.patternColor1Panel.TabIndex = 5;
			// 
			// patternColor2SetButton
			// 
			this.patternColor2SetButton.Location = new System.Drawing.Point(186, 258);
			this.patternColor2SetButton.Name = "patternColor2SetButton";
			this.patternColor2SetButton.Size = new System.Drawing.Size(60, 24);
			this.patternColor2SetButton.TabIndex = 6;
			this.patternColor2SetButton.Text = "柄色";
			this.patternColor2SetButton.Click += new System.EventHandler(this.PatternColor2SetButton_Click);
			// 
			// patternColor2Panel
			// 
			this.patternColor2Panel.BackColor = System.Drawing.Color.Black;
			this.patternColor2Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.patternColor2Panel.Location = new System.Drawing.Point(250, 260);
			this.patternColor2Panel.Name = "patternColor2Panel";
			this.patternColor2Panel.Size = new System.Drawing.Size(24, 20);
			this.patternColor2Panel.TabIndex = 7;
			// 
			// FBChengeButton
			// 
			this.FBChengeButton.Location = new System.Drawing.Point(86, 288);
			this.FBChengeButton.Name = "FBChengeButton";
			this.FBChengeButton.Size = new System.Drawing.Size(100, 24);
			this.FBChengeButton.TabIndex = 8;
			this.FBChengeButton.Text = "地色と柄色を入替";
			this.FBChengeButton.Click += new System.EventHandler(this.FBChengeButton_Click);
			// 
			// transCheckBox
			// 
			this.transCheckBox.Location = new System.Drawing.Point(196, 290);
			this.transCheckBox.Name = "transCheckBox";
			this.transCheckBox.Size = new System.Drawing.Size(110, 20);
			this.transCheckBox.TabIndex = 9;
			this.transCheckBox.Text = "地色を透明に";
			this.transCheckBox.Click += new System.EventHandler(this.transCheckBox_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(86, 322);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(40, 16);
			this.label10.TabIndex = 10;
			this.label10.Text = "大きさ";
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.leftButton);
			this.panel7.Controls.Add(this.barPictureBox);
			this.panel7.Controls.Add(this.rightButton);
			this.panel7.Controls.Add(this.scaleLabel);
			this.panel7.Location = new System.Drawing.Point(130, 318);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(150, 34);
			this.panel7.TabIndex = 11;
			// 
			// leftButton
			// 
			this.leftButton.Location = new System.Drawing.Point(0, 0);
			this.leftButton.Name = "leftButton";
			this.leftButton.Size = new System.Drawing.Size(20, 20);
			this.leftButton.TabIndex = 0;
			this.leftButton.Click += new System.EventHandler(this.LeftButton_Click);
			// 
			// barPictureBox
			// 
			this.barPictureBox.Location = new System.Drawing.Point(22, 2);
			this.barPictureBox.Name = "barPictureBox";
			this.barPictureBox.Size = new System.Drawing.Size(100, 16);
			this.barPictureBox.TabIndex = 1;
			this.barPictureBox.TabStop = false;
			// 
			// rightButton
			// 
			this.rightButton.Location = new System.Drawing.Point(124, 0);
			this.rightButton.Name = "rightButton";
			this.rightButton.Size = new System.Drawing.Size(20, 20);
			this.rightButton.TabIndex = 2;
			this.rightButton.Click += new System.EventHandler(this.RightButton_Click);
			// 
			// scaleLabel
			// 
			this.scaleLabel.Location = new System.Drawing.Point(22, 20);
			this.scaleLabel.Name = "scaleLabel";
			this.scaleLabel.Size = new System.Drawing.Size(100, 10);
			this.scaleLabel.TabIndex = 3;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(86, 362);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(40, 16);
			this.label38.TabIndex = 12;
			this.label38.Text = "回転";
			// 
			// rotateUpDown
			// 
			this.rotateUpDown.Increment = new decimal(new int[] {
			15,
			0,
			0,
			0});
			this.rotateUpDown.Location = new System.Drawing.Point(130, 360);
			this.rotateUpDown.Maximum = new decimal(new int[] {
			345,
			0,
			0,
			0});
			this.rotateUpDown.Minimum = new decimal(new int[] {
			345,
			0,
			0,
			-2147483648});
			this.rotateUpDown.Name = "rotateUpDown";
			this.rotateUpDown.Size = new System.Drawing.Size(60, 19);
			this.rotateUpDown.TabIndex = 13;
			this.rotateUpDown.ValueChanged += new System.EventHandler(this.RotateUpDown_ValueChanged);
			// 
			// picTabPage
			// 
			this.picTabPage.Controls.Add(this.picRadioButton);
			this.picTabPage.Controls.Add(this.label5);
			this.picTabPage.Controls.Add(this.pictureLoadButton);
			this.picTabPage.Controls.Add(this.pictureImgBox);
			this.picTabPage.Controls.Add(this.groupBox2);
			this.picTabPage.Location = new System.Drawing.Point(4, 22);
			this.picTabPage.Name = "picTabPage";
			this.picTabPage.Size = new System.Drawing.Size(322, 620);
			this.picTabPage.TabIndex = 2;
			this.picTabPage.Text = "写真";
			this.picTabPage.UseVisualStyleBackColor = true;
			// 
			// picRadioButton
			// 
			this.picRadioButton.Location = new System.Drawing.Point(6, 6);
			this.picRadioButton.Name = "picRadioButton";
			this.picRadioButton.Size = new System.Drawing.Size(140, 20);
			this.picRadioButton.TabIndex = 0;
			this.picRadioButton.Text = "写真を貼る";
			this.picRadioButton.Click += new System.EventHandler(this.PicRadioButton_Click);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(6, 34);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(160, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "写真を読み込みます";
			// 
			// pictureLoadButton
			// 
			this.pictureLoadButton.Location = new System.Drawing.Point(220, 30);
			this.pictureLoadButton.Name = "pictureLoadButton";
			this.pictureLoadButton.Size = new System.Drawing.Size(90, 24);
			this.pictureLoadButton.TabIndex = 2;
			this.pictureLoadButton.Text = "読込み";
			this.pictureLoadButton.Click += new System.EventHandler(this.PictureLoadButton_Click);
			// 
			// pictureImgBox
			// 
			this.pictureImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureImgBox.Location = new System.Drawing.Point(6, 60);
			this.pictureImgBox.Name = "pictureImgBox";
			this.pictureImgBox.Size = new System.Drawing.Size(304, 100);
			this.pictureImgBox.TabIndex = 3;
			this.pictureImgBox.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.picRegularButton);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.picLeftButton);
			this.groupBox2.Controls.Add(this.label8);
			this.groupBox2.Controls.Add(this.ArrowPicImg);
			this.groupBox2.Location = new System.Drawing.Point(6, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(304, 80);
			this.groupBox2.TabIndex = 4;
			this.groupBox2.Text = "写真の向き";
			// 
			// picRegularButton
			// 
			this.picRegularButton.Location = new System.Drawing.Point(10, 20);
			this.picRegularButton.Name = "picRegularButton";
			this.picRegularButton.Size = new System.Drawing.Size(80, 24);
			this.picRegularButton.TabIndex = 0;
			this.picRegularButton.Text = "正位置";
			this.picRegularButton.Click += new System.EventHandler(this.PicRegularButton_Click);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(10, 50);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 1;
			this.label7.Text = "そのまま";
			// 
			// picLeftButton
			// 
			this.picLeftButton.Location = new System.Drawing.Point(100, 20);
			this.picLeftButton.Name = "picLeftButton";
			this.picLeftButton.Size = new System.Drawing.Size(80, 24);
			this.picLeftButton.TabIndex = 2;
			this.picLeftButton.Text = "左回転";
			this.picLeftButton.Click += new System.EventHandler(this.PicLeftButton_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(100, 50);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(80, 16);
			this.label8.TabIndex = 3;
			this.label8.Text = "左へ90°";
			// 
			// ArrowPicImg
			// 
			this.ArrowPicImg.Location = new System.Drawing.Point(220, 20);
			this.ArrowPicImg.Name = "ArrowPicImg";
			this.ArrowPicImg.Size = new System.Drawing.Size(32, 32);
			this.ArrowPicImg.TabIndex = 4;
			this.ArrowPicImg.TabStop = false;
			// 
			// strInTabPage
			// 
			this.strInTabPage.Controls.Add(this.strCheck);
			this.strInTabPage.Controls.Add(this.textBox);
			this.strInTabPage.Controls.Add(this.fontSetButton);
			this.strInTabPage.Controls.Add(this.strColorButton);
			this.strInTabPage.Controls.Add(this.strColorPanel);
			this.strInTabPage.Controls.Add(this.groupBox9);
			this.strInTabPage.Controls.Add(this.groupBox5);
			this.strInTabPage.Controls.Add(this.groupBox3);
			this.strInTabPage.Controls.Add(this.strPictureBox);
			this.strInTabPage.Location = new System.Drawing.Point(4, 22);
			this.strInTabPage.Name = "strInTabPage";
			this.strInTabPage.Size = new System.Drawing.Size(322, 620);
			this.strInTabPage.TabIndex = 3;
			this.strInTabPage.Text = "文字";
			this.strInTabPage.UseVisualStyleBackColor = true;
			// 
			// strCheck
			// 
			this.strCheck.Location = new System.Drawing.Point(6, 6);
			this.strCheck.Name = "strCheck";
			this.strCheck.Size = new System.Drawing.Size(140, 20);
			this.strCheck.TabIndex = 0;
			this.strCheck.Text = "文字を入れる";
			this.strCheck.Click += new System.EventHandler(this.StrCheck_Click);
			// 
			// textBox
			// 
			this.textBox.Location = new System.Drawing.Point(6, 30);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(304, 19);
			this.textBox.TabIndex = 1;
			this.textBox.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
			// 
			// fontSetButton
			// 
			this.fontSetButton.Location = new System.Drawing.Point(6, 56);
			this.fontSetButton.Name = "fontSetButton";
			this.fontSetButton.Size = new System.Drawing.Size(80, 24);
			this.fontSetButton.TabIndex = 2;
			this.fontSetButton.Text = "フォント";
			this.fontSetButton.Click += new System.EventHandler(this.FontSetButton_Click);
			// 
			// strColorButton
			// 
			this.strColorButton.Location = new System.Drawing.Point(96, 56);
			this.strColorButton.Name = "strColorButton";
			this.strColorButton.Size = new System.Drawing.Size(80, 24);
			this.strColorButton.TabIndex = 3;
			this.strColorButton.Text = "文字色";
			this.strColorButton.Click += new System.EventHandler(this.StrColorButton_Click);
			// 
			// strColorPanel
			// 
			this.strColorPanel.BackColor = System.Drawing.Color.Black;
			this.strColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.strColorPanel.Location = new System.Drawing.Point(180, 58);
			this.strColorPanel.Name = "strColorPanel";
			this.strColorPanel.Size = new System.Drawing.Size(24, 20);
			this.strColorPanel.TabIndex = 4;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.frameCheck);
			this.groupBox9.Controls.Add(this.frameColorButton);
			this.groupBox9.Controls.Add(this.frameColorPanel);
			this.groupBox9.Location = new System.Drawing.Point(6, 88);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(304, 50);
			this.groupBox9.TabIndex = 5;
			this.groupBox9.Text = "縁取り";
			// 
			// frameCheck
			// 
			this.frameCheck.Location = new System.Drawing.Point(10, 20);
			this.frameCheck.Name = "frameCheck";
			this.frameCheck.Size = new System.Drawing.Size(80, 20);
			this.frameCheck.TabIndex = 0;
			this.frameCheck.Text = "縁取り";
			this.frameCheck.Click += new System.EventHandler(this.FrameCheck_Click);
			// 
			// frameColorButton
			// 
			this.frameColorButton.Location = new System.Drawing.Point(100, 17);
			this.frameColorButton.Name = "frameColorButton";
			this.frameColorButton.Size = new System.Drawing.Size(50, 24);
			this.frameColorButton.TabIndex = 1;
			this.frameColorButton.Text = "色";
			this.frameColorButton.Click += new System.EventHandler(this.FrameColorButton_Click);
			// 
			// frameColorPanel
			// 
			this.frameColorPanel.BackColor = System.Drawing.Color.Black;
			this.frameColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.frameColorPanel.Location = new System.Drawing.Point(154, 19);
			this.frameColorPanel.Name = "frameColorPanel";
			this.frameColorPanel.Size = new System.Drawing.Size(24, 20);
			this.frameColorPanel.TabIndex = 2;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.shadowCheck);
			this.groupBox5.Controls.Add(this.shdowColorButton);
			this.groupBox5.Controls.Add(this.shadowColorPanel);
			this.groupBox5.Controls.Add(this.label35);
			this.groupBox5.Controls.Add(this.shadowNumeric);
			this.groupBox5.Location = new System.Drawing.Point(6, 144);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(304, 50);
			this.groupBox5.TabIndex = 6;
			this.groupBox5.Text = "影";
			// 
			// shadowCheck
			// 
			this.shadowCheck.Location = new System.Drawing.Point(10, 20);
			this.shadowCheck.Name = "shadowCheck";
			this.shadowCheck.Size = new System.Drawing.Size(50, 20);
			this.shadowCheck.TabIndex = 0;
			this.shadowCheck.Text = "影";
			this.shadowCheck.Click += new System.EventHandler(this.ShadowCheck_Click);
			// 
			// shdowColorButton
			// 
			this.shdowColorButton.Location = new System.Drawing.Point(64, 17);
			this.shdowColorButton.Name = "shdowColorButton";
			this.shdowColorButton.Size = new System.Drawing.Size(50, 24);
			this.shdowColorButton.TabIndex = 1;
			this.shdowColorButton.Text = "色";
			this.shdowColorButton.Click += new System.EventHandler(this.ShdowColorButton_Click);
			// 
			// shadowColorPanel
			// 
			this.shadowColorPanel.BackColor = System.Drawing.Color.Gray;
			this.shadowColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.shadowColorPanel.Location = new System.Drawing.Point(118, 19);
			this.shadowColorPanel.Name = "shadowColorPanel";
			this.shadowColorPanel.Size = new System.Drawing.Size(24, 20);
			this.shadowColorPanel.TabIndex = 2;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(152, 22);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(60, 16);
			this.label35.TabIndex = 3;
			this.label35.Text = "ずれ(mm)";
			// 
			// shadowNumeric
			// 
			this.shadowNumeric.DecimalPlaces = 1;
			this.shadowNumeric.Increment = new decimal(new int[] {
			1,
			0,
			0,
			65536});
			this.shadowNumeric.Location = new System.Drawing.Point(220, 19);
			this.shadowNumeric.Maximum = new decimal(new int[] {
			5,
			0,
			0,
			0});
			this.shadowNumeric.Name = "shadowNumeric";
			this.shadowNumeric.Size = new System.Drawing.Size(60, 19);
			this.shadowNumeric.TabIndex = 4;
			this.shadowNumeric.Value = new decimal(new int[] {
			5,
			0,
			0,
			65536});
			this.shadowNumeric.ValueChanged += new System.EventHandler(this.ShadowNumeric_ValueChanged);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.strUpMoveButton);
			this.groupBox3.Controls.Add(this.strLeftMoveButton);
			this.groupBox3.Controls.Add(this.strCenterMoveButton);
			this.groupBox3.Controls.Add(this.strRightMoveButton);
			this.groupBox3.Controls.Add(this.strDownMovrButton);
			this.groupBox3.Location = new System.Drawing.Point(6, 200);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(304, 110);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.Text = "文字の位置";
			// 
			// strUpMoveButton
			// 
			this.strUpMoveButton.Location = new System.Drawing.Point(120, 18);
			this.strUpMoveButton.Name = "strUpMoveButton";
			this.strUpMoveButton.Size = new System.Drawing.Size(60, 26);
			this.strUpMoveButton.TabIndex = 0;
			this.strUpMoveButton.Text = "↑";
			this.strUpMoveButton.Click += new System.EventHandler(this.StrUpMoveButton_Click);
			// 
			// strLeftMoveButton
			// 
			this.strLeftMoveButton.Location = new System.Drawing.Point(56, 46);
			this.strLeftMoveButton.Name = "strLeftMoveButton";
			this.strLeftMoveButton.Size = new System.Drawing.Size(60, 26);
			this.strLeftMoveButton.TabIndex = 1;
			this.strLeftMoveButton.Text = "←";
			this.strLeftMoveButton.Click += new System.EventHandler(this.StrLeftMoveButton_Click);
			// 
			// strCenterMoveButton
			// 
			this.strCenterMoveButton.Location = new System.Drawing.Point(120, 46);
			this.strCenterMoveButton.Name = "strCenterMoveButton";
			this.strCenterMoveButton.Size = new System.Drawing.Size(60, 26);
			this.strCenterMoveButton.TabIndex = 2;
			this.strCenterMoveButton.Text = "左上へ";
			this.strCenterMoveButton.Click += new System.EventHandler(this.StrCenterMoveButton_Click);
			// 
			// strRightMoveButton
			// 
			this.strRightMoveButton.Location = new System.Drawing.Point(184, 46);
			this.strRightMoveButton.Name = "strRightMoveButton";
			this.strRightMoveButton.Size = new System.Drawing.Size(60, 26);
			this.strRightMoveButton.TabIndex = 3;
			this.strRightMoveButton.Text = "→";
			this.strRightMoveButton.Click += new System.EventHandler(this.StrRightMoveButton_Click);
			// 
			// strDownMovrButton
			// 
			this.strDownMovrButton.Location = new System.Drawing.Point(120, 74);
			this.strDownMovrButton.Name = "strDownMovrButton";
			this.strDownMovrButton.Size = new System.Drawing.Size(60, 26);
			this.strDownMovrButton.TabIndex = 4;
			this.strDownMovrButton.Text = "↓";
			this.strDownMovrButton.Click += new System.EventHandler(this.StrDownMovrButton_Click);
			// 
			// strPictureBox
			// 
			this.strPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.strPictureBox.Location = new System.Drawing.Point(6, 318);
			this.strPictureBox.Name = "strPictureBox";
			this.strPictureBox.Size = new System.Drawing.Size(304, 100);
			this.strPictureBox.TabIndex = 8;
			this.strPictureBox.TabStop = false;
			// 
			// panel
			// 
			this.panel.Controls.Add(this.label9);
			this.panel.Controls.Add(this.cursorPointText);
			this.panel.Controls.Add(this.panel2);
			this.panel.Controls.Add(this.panel3);
			this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel.Location = new System.Drawing.Point(344, 24);
			this.panel.Name = "panel";
			this.panel.Size = new System.Drawing.Size(1150, 236);
			this.panel.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(4, 4);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(200, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "テープ１片（再作成で更新）";
			// 
			// cursorPointText
			// 
			this.cursorPointText.Location = new System.Drawing.Point(980, 2);
			this.cursorPointText.Name = "cursorPointText";
			this.cursorPointText.ReadOnly = true;
			this.cursorPointText.Size = new System.Drawing.Size(160, 19);
			this.cursorPointText.TabIndex = 1;
			this.cursorPointText.Text = "描画位置：";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.workPictureBox);
			this.panel2.AutoScroll = true;
			this.panel2.Location = new System.Drawing.Point(4, 24);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1140, 206);
			this.panel2.TabIndex = 2;
			// 
			// workPictureBox
			// 
			this.workPictureBox.Location = new System.Drawing.Point(0, 0);
			this.workPictureBox.Name = "workPictureBox";
			this.workPictureBox.Size = new System.Drawing.Size(1130, 200);
			this.workPictureBox.TabIndex = 0;
			this.workPictureBox.TabStop = false;
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.backupPattBox);
			this.panel3.Controls.Add(this.savePieceImgBox);
			this.panel3.Controls.Add(this.savePicBox);
			this.panel3.Controls.Add(this.orijinalPictureBox);
			this.panel3.Location = new System.Drawing.Point(700, 2);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(270, 20);
			this.panel3.TabIndex = 3;
			this.panel3.Visible = false;
			// 
			// backupPattBox
			// 
			this.backupPattBox.Location = new System.Drawing.Point(0, 0);
			this.backupPattBox.Name = "backupPattBox";
			this.backupPattBox.Size = new System.Drawing.Size(20, 20);
			this.backupPattBox.TabIndex = 0;
			this.backupPattBox.TabStop = false;
			this.backupPattBox.Visible = false;
			// 
			// savePieceImgBox
			// 
			this.savePieceImgBox.Location = new System.Drawing.Point(0, 0);
			this.savePieceImgBox.Name = "savePieceImgBox";
			this.savePieceImgBox.Size = new System.Drawing.Size(20, 20);
			this.savePieceImgBox.TabIndex = 1;
			this.savePieceImgBox.TabStop = false;
			this.savePieceImgBox.Visible = false;
			// 
			// savePicBox
			// 
			this.savePicBox.Location = new System.Drawing.Point(0, 0);
			this.savePicBox.Name = "savePicBox";
			this.savePicBox.Size = new System.Drawing.Size(20, 20);
			this.savePicBox.TabIndex = 2;
			this.savePicBox.TabStop = false;
			this.savePicBox.Visible = false;
			// 
			// orijinalPictureBox
			// 
			this.orijinalPictureBox.Location = new System.Drawing.Point(0, 0);
			this.orijinalPictureBox.Name = "orijinalPictureBox";
			this.orijinalPictureBox.Size = new System.Drawing.Size(20, 20);
			this.orijinalPictureBox.TabIndex = 3;
			this.orijinalPictureBox.TabStop = false;
			this.orijinalPictureBox.Visible = false;
			// 
			// scrollPanel
			// 
			this.scrollPanel.Controls.Add(this.DrawShowBox);
			this.scrollPanel.AutoScroll = true;
			this.scrollPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.scrollPanel.Location = new System.Drawing.Point(344, 262);
			this.scrollPanel.Name = "scrollPanel";
			this.scrollPanel.Size = new System.Drawing.Size(1150, 636);
			this.scrollPanel.TabIndex = 3;
			// 
			// DrawShowBox
			// 
			this.DrawShowBox.Location = new System.Drawing.Point(0, 0);
			this.DrawShowBox.Name = "DrawShowBox";
			this.DrawShowBox.Size = new System.Drawing.Size(1170, 830);
			this.DrawShowBox.TabIndex = 0;
			this.DrawShowBox.TabStop = false;
			this.DrawShowBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.DrawShowBox_MouseDown);
			this.DrawShowBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.DrawShowBox_MouseMove);
			this.toolTip.SetToolTip(this.DrawShowBox, "クリックした高さにテープを貼ります");
			// 
			// editPanel
			// 
			this.editPanel.Controls.Add(this.movePLabel);
			this.editPanel.Controls.Add(this.editPatPanel);
			this.editPanel.Controls.Add(this.panel1);
			this.editPanel.Controls.Add(this.label14);
			this.editPanel.Controls.Add(this.XPointLabel);
			this.editPanel.Controls.Add(this.YPointLabel);
			this.editPanel.Controls.Add(this.label2);
			this.editPanel.Controls.Add(this.wSizeLabel);
			this.editPanel.Controls.Add(this.hSizeLabel);
			this.editPanel.Controls.Add(this.OKButton);
			this.editPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.editPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.editPanel.Location = new System.Drawing.Point(420, 300);
			this.editPanel.Name = "editPanel";
			this.editPanel.Size = new System.Drawing.Size(330, 300);
			this.editPanel.TabIndex = 4;
			this.editPanel.Visible = false;
			// 
			// movePLabel
			// 
			this.movePLabel.BackColor = System.Drawing.Color.RoyalBlue;
			this.movePLabel.ForeColor = System.Drawing.Color.White;
			this.movePLabel.Location = new System.Drawing.Point(0, 0);
			this.movePLabel.Name = "movePLabel";
			this.movePLabel.Size = new System.Drawing.Size(328, 20);
			this.movePLabel.TabIndex = 0;
			this.movePLabel.Text = "パターン編集（ここをつかんで移動）";
			this.movePLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.movePLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MovePLabel_MouseDown);
			// 
			// editPatPanel
			// 
			this.editPatPanel.Controls.Add(this.editPictureBox);
			this.editPatPanel.Location = new System.Drawing.Point(12, 32);
			this.editPatPanel.Name = "editPatPanel";
			this.editPatPanel.Size = new System.Drawing.Size(150, 150);
			this.editPatPanel.TabIndex = 1;
			// 
			// editPictureBox
			// 
			this.editPictureBox.Cursor = System.Windows.Forms.Cursors.Cross;
			this.editPictureBox.Location = new System.Drawing.Point(0, 0);
			this.editPictureBox.Name = "editPictureBox";
			this.editPictureBox.Size = new System.Drawing.Size(72, 72);
			this.editPictureBox.TabIndex = 0;
			this.editPictureBox.TabStop = false;
			this.editPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.editPictureBox_MouseClick);
			this.editPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.EditPictureBox_MouseMove);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lineButton);
			this.panel1.Controls.Add(this.paintButton);
			this.panel1.Controls.Add(this.chengeColorButton);
			this.panel1.Controls.Add(this.paintColorPanel);
			this.panel1.Controls.Add(this.undoButton);
			this.panel1.Location = new System.Drawing.Point(176, 32);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(146, 124);
			this.panel1.TabIndex = 2;
			// 
			// lineButton
			// 
			this.lineButton.BackColor = System.Drawing.Color.White;
			this.lineButton.Location = new System.Drawing.Point(0, 0);
			this.lineButton.Name = "lineButton";
			this.lineButton.Size = new System.Drawing.Size(70, 26);
			this.lineButton.TabIndex = 0;
			this.lineButton.Text = "直線";
			this.lineButton.Click += new System.EventHandler(this.LineButton_Click);
			// 
			// paintButton
			// 
			this.paintButton.BackColor = System.Drawing.Color.White;
			this.paintButton.Location = new System.Drawing.Point(74, 0);
			this.paintButton.Name = "paintButton";
			this.paintButton.Size = new System.Drawing.Size(70, 26);
			this.paintButton.TabIndex = 1;
			this.paintButton.Text = "塗りつぶし";
			this.paintButton.Click += new System.EventHandler(this.PaintButton_Click);
			// 
			// chengeColorButton
			// 
			this.chengeColorButton.Location = new System.Drawing.Point(0, 32);
			this.chengeColorButton.Name = "chengeColorButton";
			this.chengeColorButton.Size = new System.Drawing.Size(70, 26);
			this.chengeColorButton.TabIndex = 2;
			this.chengeColorButton.Text = "描く色";
			this.chengeColorButton.Click += new System.EventHandler(this.ChengeColorButton_Click);
			// 
			// paintColorPanel
			// 
			this.paintColorPanel.BackColor = System.Drawing.Color.Black;
			this.paintColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.paintColorPanel.Location = new System.Drawing.Point(74, 35);
			this.paintColorPanel.Name = "paintColorPanel";
			this.paintColorPanel.Size = new System.Drawing.Size(24, 20);
			this.paintColorPanel.TabIndex = 3;
			// 
			// undoButton
			// 
			this.undoButton.Location = new System.Drawing.Point(0, 64);
			this.undoButton.Name = "undoButton";
			this.undoButton.Size = new System.Drawing.Size(70, 26);
			this.undoButton.TabIndex = 4;
			this.undoButton.Text = "元に戻す";
			this.undoButton.Click += new System.EventHandler(this.UndoButton_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(12, 196);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(40, 16);
			this.label14.TabIndex = 3;
			this.label14.Text = "座標";
			// 
			// XPointLabel
			// 
			this.XPointLabel.AutoSize = true;
			this.XPointLabel.Location = new System.Drawing.Point(60, 196);
			this.XPointLabel.Name = "XPointLabel";
			this.XPointLabel.Size = new System.Drawing.Size(60, 16);
			this.XPointLabel.TabIndex = 4;
			this.XPointLabel.Text = "横：0";
			// 
			// YPointLabel
			// 
			this.YPointLabel.AutoSize = true;
			this.YPointLabel.Location = new System.Drawing.Point(130, 196);
			this.YPointLabel.Name = "YPointLabel";
			this.YPointLabel.Size = new System.Drawing.Size(60, 16);
			this.YPointLabel.TabIndex = 5;
			this.YPointLabel.Text = "縦：0";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 218);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(40, 16);
			this.label2.TabIndex = 6;
			this.label2.Text = "範囲";
			// 
			// wSizeLabel
			// 
			this.wSizeLabel.AutoSize = true;
			this.wSizeLabel.Location = new System.Drawing.Point(60, 218);
			this.wSizeLabel.Name = "wSizeLabel";
			this.wSizeLabel.Size = new System.Drawing.Size(60, 16);
			this.wSizeLabel.TabIndex = 7;
			this.wSizeLabel.Text = "横：0～";
			// 
			// hSizeLabel
			// 
			this.hSizeLabel.AutoSize = true;
			this.hSizeLabel.Location = new System.Drawing.Point(130, 218);
			this.hSizeLabel.Name = "hSizeLabel";
			this.hSizeLabel.Size = new System.Drawing.Size(60, 16);
			this.hSizeLabel.TabIndex = 8;
			this.hSizeLabel.Text = "縦：0～";
			// 
			// OKButton
			// 
			this.OKButton.Location = new System.Drawing.Point(242, 264);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size(76, 26);
			this.OKButton.TabIndex = 9;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "png";
			this.saveFileDialog.Filter = "PNG ファイル|*.png";
			this.saveFileDialog.Title = "画像の保存";
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			this.printDialog.UseEXDialog = true;
			// 
			// printDocument
			// 
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
			// 
			// picOpenFileDialog
			// 
			this.picOpenFileDialog.Title = "写真を開く";
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "画像ファイル|*.png;*.bmp;*.jpg;*.gif|全てのファイル|*.*";
			this.openFileDialog.Title = "画像を開く";
			// 
			// imagePatList
			// 
			this.imagePatList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imagePatList.ImageSize = new System.Drawing.Size(24, 24);
			this.imagePatList.Images.Add(new System.Drawing.Bitmap(24, 24));
			// 
			// imageList32
			// 
			this.imageList32.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList32.ImageSize = new System.Drawing.Size(32, 32);
			this.imageList32.Images.Add(new System.Drawing.Bitmap(32, 32));
			this.imageList32.Images.Add(new System.Drawing.Bitmap(32, 32));
			// 
			// Form1
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1500, 900);
			this.Controls.Add(this.editPanel);
			this.Controls.Add(this.scrollPanel);
			this.Controls.Add(this.panel);
			this.Controls.Add(this.toolPanel);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "マスキングテープ デザイン";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolPanel.ResumeLayout(false);
			this.toolPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.widthNumeric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lengthNumeric)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.colorTabPage.ResumeLayout(false);
			this.colorGroupBox.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gradetionPictureBox)).EndInit();
			this.patTabPage.ResumeLayout(false);
			this.patTabPage.PerformLayout();
			this.tabControl2.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.patternImgBox)).EndInit();
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.barPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rotateUpDown)).EndInit();
			this.picTabPage.ResumeLayout(false);
			this.picTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureImgBox)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ArrowPicImg)).EndInit();
			this.strInTabPage.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.shadowNumeric)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.strPictureBox)).EndInit();
			this.panel.ResumeLayout(false);
			this.panel.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.workPictureBox)).EndInit();
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.backupPattBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.savePieceImgBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.savePicBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.orijinalPictureBox)).EndInit();
			this.scrollPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DrawShowBox)).EndInit();
			this.editPanel.ResumeLayout(false);
			this.editPanel.PerformLayout();
			this.editPatPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.editPictureBox)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
