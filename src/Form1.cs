/*
 * Sets up the tape designer's main form: default tape settings, the bitmaps behind its preview
 * boxes, two millimetre grids, a gradient sample, page setup for printing, and the level-bar
 * widgets. The constructor's order matters: InitializeComponent must create the controls first,
 * because InitializeData reads widthNumeric, lengthNumeric and fontDialog into tapeData, and
 * InitializeObject then sizes its bitmaps from tapeData's length and width. GridDraw and the
 * DrawShowBox mouse handler share DrawShowBox.BackgroundImage. Each new grid replaces the shown
 * one and disposes the old, and the mouse handler redraws the grid before drawing the cursor line
 * on a copy.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
namespace Tape
{
	public partial class Form1 : System.Windows.Forms.Form
	{

    /// <summary>
    /// Binds the same user32 SendMessage entry point a second time, under another name, with
    /// pointer-sized wParam and lParam instead of ints.
    /// </summary>
    [DllImport("User32.dll", EntryPoint = "SendMessage")]
    private static extern int SendMessageGetTextLength(
        IntPtr hWnd,
        int msg,
        IntPtr wParam,
        IntPtr lParam);
    
    [DllImport("User32.dll")]
		public static extern int SendMessage(IntPtr hWnd, int uMsg, int wParam, int lParam);

		/// <summary>
		/// The Windows system-command message and its move command, in the form SendMessage takes.
		/// </summary>
		private const int WM_SYSCOMMAND = 0x112;
		private const int SC_MOVE = 0xF010;
		private SizeF tapeSizeF;

		/// <summary>
		/// The one settings record the form fills in; InitializeData overwrites every default it
		/// sets, and the drawing code reads its length and width.
		/// </summary>
		public TapeData tapeData = new TapeData();

 		[DllImport("user32.dll")]
		public static extern bool SetCapture(IntPtr hWnd);

		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();
		
		private bool doNotSave = false;


		RectangleF halfOVRectF;
		RectangleF halfUNRectF;

		RectangleF thirdOVRectF;
		RectangleF thirdUNRectF;
		RectangleF thirdsOVRectF;
		RectangleF thirdsUNRectF;
		
		RectangleF halfOVTapeRectF;
		RectangleF halfUNTapeRectF;
		
		RectangleF thirdOVTapeRectF;
		RectangleF thirdUNTapeRectF;
		RectangleF thirdsOVTapeRectF;
		RectangleF thirdsUNTapeRectF;

		RectangleF picRectF;

		private System.Threading.Mutex mutex; 

    	private System.Windows.Forms.Panel panel;
		private System.Windows.Forms.PictureBox DrawShowBox;
		private System.Windows.Forms.Panel toolPanel;
		private System.Windows.Forms.Panel scrollPanel;
		private System.Windows.Forms.PictureBox workPictureBox;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage colorTabPage;
		private System.Windows.Forms.GroupBox colorGroupBox;
		private System.Windows.Forms.Button overColorButton;
		private System.Windows.Forms.Panel overColorPanel;
		private System.Windows.Forms.Button underColorButton;
		private System.Windows.Forms.Panel underColorPanel;
		private System.Windows.Forms.TabPage picTabPage;
		private System.Windows.Forms.CheckBox picRadioButton;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button picLeftButton;
		private System.Windows.Forms.Button picRegularButton;
		private System.Windows.Forms.PictureBox ArrowPicImg;
		private System.Windows.Forms.Button pictureLoadButton;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.PictureBox pictureImgBox;
		private System.Windows.Forms.TabPage strInTabPage;
		private System.Windows.Forms.CheckBox strCheck;
		private System.Windows.Forms.Panel frameColorPanel;
		private System.Windows.Forms.Panel strColorPanel;
		private System.Windows.Forms.Button fontSetButton;
		private System.Windows.Forms.TextBox textBox;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.Button frameColorButton;
		private System.Windows.Forms.CheckBox frameCheck;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Panel shadowColorPanel;
		private System.Windows.Forms.Button shdowColorButton;
		private System.Windows.Forms.CheckBox shadowCheck;
		private System.Windows.Forms.NumericUpDown shadowNumeric;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox twoCheckBox;
		private System.Windows.Forms.Button remakeButton;
		private System.Windows.Forms.CheckBox oneCheckBox;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox halfCheckBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown lengthNumeric;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.RadioButton twotoneRadioButton;
		private System.Windows.Forms.RadioButton allRadioButton;
		private System.Windows.Forms.Panel lineColorPanel;
		private System.Windows.Forms.Button lineColorButton;
		private System.Windows.Forms.NumericUpDown widthNumeric;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label moveLabel;
		private System.Windows.Forms.Label label6;
	
	  /// <summary>
	  /// level picks the bar's look in InitializeBarUpDown: above 0 it calls DrawBar, otherwise the
	  /// bar gets a blank image.
	  /// </summary>
	  private int level = 0, segment = 10;
		private System.Windows.Forms.TabPage patTabPage;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.CheckBox gradeCheck;
		private System.Windows.Forms.PictureBox gradetionPictureBox;
		private System.Windows.Forms.RadioButton symetoryRadioButton;
		private System.Windows.Forms.Panel roundSelectPanel;
		private System.Windows.Forms.Label angleLabel;
		private System.Windows.Forms.Panel gradetionColor1Panel;
		private System.Windows.Forms.Label gradetionPosLabel;
		private System.Windows.Forms.Button C1C2ChengeButton;
		private System.Windows.Forms.RadioButton centerRadioButton;
		private System.Windows.Forms.Button rightGradeButton;
		private System.Windows.Forms.Button leftGradeButton;
		private System.Windows.Forms.RadioButton overRadioButton;
		private System.Windows.Forms.Panel gradetionColor2Panel;
		private System.Windows.Forms.HScrollBar hScrollBar;
		private System.Windows.Forms.Panel posSelectPanel;
		private System.Windows.Forms.Button allColorButton;
		private System.Windows.Forms.Panel allColorPanel;
		private System.Windows.Forms.CheckBox paintCheck;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Button leftButton;
		private System.Windows.Forms.Button rightButton;
		private System.Windows.Forms.PictureBox barPictureBox;
		
    private System.Windows.Forms.Label scaleLabel;
		private System.Windows.Forms.Label label10;
		
		/// <summary>
		/// Index of the face chosen in faceList; InitializeGradetion reads values 0 and 1 from the
		/// general grade settings and 2 or more from the under-face ones.
		/// </summary>
		private int selectFace = 0;
		private System.Windows.Forms.PictureBox patternImgBox;
		private System.Windows.Forms.TabControl tabControl2;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.ListView patternListBox1;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.ListView patternListBox2;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.ListView patternListBox3;
		private System.Windows.Forms.Panel patternColor1Panel;
		private System.Windows.Forms.Button patternColor1SetButton;
		private System.Windows.Forms.Panel patternColor2Panel;
		private System.Windows.Forms.Button patternColor2SetButton;
		private System.Windows.Forms.CheckBox pattCheck;
		private System.Windows.Forms.NumericUpDown rotateUpDown;
		private System.Windows.Forms.Label label38;
    private System.Windows.Forms.ColorDialog colorDialog;
    private System.Windows.Forms.FontDialog fontDialog;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private System.Windows.Forms.PrintDialog printDialog;
    private System.Drawing.Printing.PrintDocument printDocument;
    private System.Windows.Forms.PageSetupDialog pageSetupDialog;
    private System.Windows.Forms.OpenFileDialog picOpenFileDialog;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.ImageList imagePatList;
    private System.Windows.Forms.CheckBox lineCheck;
		private System.Windows.Forms.ListBox faceList;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;
		private System.Windows.Forms.PictureBox backupPattBox;
		private System.Windows.Forms.ImageList imageList32;
		private System.Windows.Forms.PictureBox orijinalPictureBox;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button strDownMovrButton;
		private System.Windows.Forms.Button strRightMoveButton;
		private System.Windows.Forms.Button strLeftMoveButton;
		private System.Windows.Forms.Button strCenterMoveButton;
		private System.Windows.Forms.Button strUpMoveButton;
		private System.Windows.Forms.Button paintButton;
		private System.Windows.Forms.Button OUChengeButton;

		private bool OVSelect=false;
		private bool OVPattEdit = false;
		private bool UNPattEdit = false;
		// The tile as it was when savePieceImgBox.Image was last kept, for 元に戻す.
		private Image savePattImage;
		private bool paintWork=false;
		private System.Windows.Forms.PictureBox savePieceImgBox;
		private System.Windows.Forms.Button strColorButton;
		private System.Windows.Forms.PictureBox strPictureBox;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel editPanel;
		private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 印刷プレビューToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
		private System.Windows.Forms.Button editButton;
		private System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.PictureBox editPictureBox;
		private System.Windows.Forms.Panel paintColorPanel;
		private System.Windows.Forms.Label movePLabel;

		private bool lineWork = false, lineStart = false;
		private bool strMove = false;
		PointF startLinePointF = new Point(0, 0);
		private System.Windows.Forms.TextBox cursorPointText;
		private System.Windows.Forms.Button chengeColorButton;
		private System.Windows.Forms.Button lineButton;
		private System.Windows.Forms.Button undoButton;
		private System.Windows.Forms.ToolStripMenuItem 開くToolStripMenuItem;
		private System.Windows.Forms.Label XPointLabel;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label YPointLabel;
		private System.Windows.Forms.Label hSizeLabel;
		private System.Windows.Forms.Label wSizeLabel;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.Button FBChengeButton;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.PictureBox savePicBox;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

		RectangleF picFirstRectF;

		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.CheckBox transCheckBox;
		//フォーム2のインスタンスを作る
		readonly Form2 printForm = new Form2();
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel editPatPanel;
    private System.Windows.Forms.Panel panel3;

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Runs the setup steps in dependency order, then draws both grids and the round selector
		/// so the form opens with them already shown.
		/// </summary>
		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			InitializeBarUpDown();
			InitializeGradetion();
			InitializePrint();

			// Must follow InitializeComponent, since it reads the numeric boxes and the font
			// dialog, and must come before InitializeObject, which sizes bitmaps from the tape
			// data.
			InitializeData();
			InitializeObject();
			InitializePrint();

			// Builds DrawShowBox.BackgroundImage, which the mouse-move handler later copies.
			GridDraw();
			EditGridDraw();
			RoundSelectDraw(0);
		}
		/// <summary>
		/// Resets every tape setting to its start value: white faces, grey line colour,
		/// white-to-black pattern and gradient colours, and an empty, shadowless text. Width and
		/// length come from the numeric boxes, so their designer values are the start size.
		/// </summary>
		public void InitializeData()
		{
			//データ初期化
			tapeData.width = (float)widthNumeric.Value;
			tapeData.length = (float)lengthNumeric.Value;
			tapeData.tapeLocationY = 0;

			tapeData.paintSelect = 0;
			tapeData.lineEnabled = false;
			tapeData.lineColorPanel_R = 128;
			tapeData.lineColorPanel_G = 128;
			tapeData.lineColorPanel_B = 128;

			tapeData.allFaceColorPanel_R = 255;
			tapeData.allFaceColorPanel_G = 255;
			tapeData.allFaceColorPanel_B = 255;

			// The height follows the tape width setting; the 285 width is a fixed value here.
			tapeSizeF = new SizeF(285, tapeData.width);
			
			//一面の時有効
			tapeData.paintEnabled = true;
			tapeData.patternEnabled = false;
			tapeData.patternNo = 0;
			tapeData.pattSize = 0.2f;
			tapeData.pattRotate = 0;
			tapeData.transPatCheck = false;
			tapeData.patternColor1Panel_A = 255;
			tapeData.patternColor1Panel_R = 255;
			tapeData.patternColor1Panel_G = 255;
			tapeData.patternColor1Panel_B = 255;
			tapeData.patternColor2Panel_R = 0;
			tapeData.patternColor2Panel_G = 0;
			tapeData.patternColor2Panel_B = 0;

			tapeData.gradeEnabled = false;
			tapeData.gradeType = 0;
			tapeData.gradeAngle = 0;
			tapeData.gradePost = 0;
			tapeData.gradeColor1Panel_R = 255;
			tapeData.gradeColor1Panel_G = 255;
			tapeData.gradeColor1Panel_B = 255;
			tapeData.gradeColor2Panel_R = 0;
			tapeData.gradeColor2Panel_G = 0;
			tapeData.gradeColor2Panel_B = 0;

			//カットタイプ0:×ぴったり　２:○　大半はこれ
			tapeData.cutType = 0;

			//上面の設定
			tapeData.overPaintEnabled = true;
			tapeData.overFaceColorPanel_R = 255;
			tapeData.overFaceColorPanel_G = 255;
			tapeData.overFaceColorPanel_B = 255;

			tapeData.overGradeEnabled = false;

			tapeData.overPattEnabled = false;

			//下面の設定
			tapeData.underPaintEnabled = true;
			tapeData.underFaceColorPanel_R = 255;
			tapeData.underFaceColorPanel_G = 255;
			tapeData.underFaceColorPanel_B = 255;

			tapeData.underPaintEnabled = true;
			tapeData.underPatternEnabled = false;
			tapeData.underPatternNo = 0;
			tapeData.underPattSize = 0.2f;
			tapeData.underPattRotate = 0;
			
			tapeData.underTransPatCheck = false;
			tapeData.underPatternColor1Panel_A = 255;
			tapeData.underPatternColor1Panel_R = 255;
			tapeData.underPatternColor1Panel_G = 255;
			tapeData.underPatternColor1Panel_B = 255;
			tapeData.underPatternColor2Panel_R = 0;
			tapeData.underPatternColor2Panel_G = 0;
			tapeData.underPatternColor2Panel_B = 0;

			tapeData.underGradeEnabled = false;
			tapeData.underGradeType = 0;
			tapeData.underGradeAngle = 0;
			tapeData.underGradePost = 0;
			tapeData.underGradeColor1Panel_R = 255;
			tapeData.underGradeColor1Panel_G = 255;
			tapeData.underGradeColor1Panel_B = 255;
			tapeData.underGradeColor2Panel_R = 0;
			tapeData.underGradeColor2Panel_G = 0;
			tapeData.underGradeColor2Panel_B = 0;

			//写真のデータ
			tapeData.PicEnabled = false;
			tapeData.PicFileName = "";
			tapeData.PicRotate = 0;

			//文字のデータ
			tapeData.StrEnabled = false;
			// Text starts in whatever font the font dialog holds at this point.
			tapeData.StrFont = fontDialog.Font;
			tapeData.StrPointF = new Point(0, 0);
			tapeData.StrSize = new SizeF(0, 0);
			tapeData.Str = "";
			tapeData.StrColorPanel_R = 0;
			tapeData.StrColorPanel_G = 0;
			tapeData.StrColorPanel_B = 0;
			tapeData.StrFrameEnabled = false;
			tapeData.StrFrameColorPanel_R = 0;
			tapeData.StrFrameColorPanel_G = 0;
			tapeData.StrFrameColorPanel_B = 0;
			tapeData.StrShadowEnabled = false;
			tapeData.StrShadowDot = 0.5f;
			tapeData.StrShadowColorPanel_R = 128;
			tapeData.StrShadowColorPanel_G = 128;
			tapeData.StrShadowColorPanel_B = 128;

			RectSet();
		}

		
		/// <summary>
		/// Makes the bitmaps behind the preview boxes and paints the start tape on the work box in
		/// the all-face colour, then selects the first pattern, the first face and painting. It
		/// depends on InitializeData having set length and width.
		/// </summary>
		public void InitializeObject()
		{
			Color color = Color.FromArgb(tapeData.allFaceColorPanel_R, tapeData.allFaceColorPanel_G, 
				tapeData.allFaceColorPanel_B);
			Brush brush = new SolidBrush(color);
	
			int imgWidth, imgHeight;

			//表示用PictureBoxの作る
			imgWidth = (int)(tapeData.length * 4);
			imgHeight = (int)(tapeData.width * 4);

			Bitmap imgBmp = new Bitmap(imgWidth, imgHeight);
			imgBmp.SetResolution(100f, 100f);
			pictureImgBox.Image = imgBmp;
			// Both boxes are given the same bitmap object, so drawing into one shows in the other.
			strPictureBox.Image = imgBmp;

			// This bitmap matches the drawing box and is likewise shared by DrawShowBox.Image and
			// savePicBox.BackgroundImage.
			imgBmp = new Bitmap(DrawShowBox.Width, DrawShowBox.Height);
			imgBmp.SetResolution(100f, 100f);
			DrawShowBox.Image = imgBmp;
			savePicBox.BackgroundImage = imgBmp;

			imgBmp = new Bitmap(imgWidth, imgHeight);
			imgBmp.SetResolution(100f, 100f);

			// With the page unit in millimetres, the rectangle below is drawn at the tape's real
			// length and width in millimetres.
			Graphics g = System.Drawing.Graphics.FromImage(imgBmp);
			g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
			g.PageScale = 1;

			pattCheck.Checked = false;

			//表に四角を作る(スタート時)
			RectangleF rectF = new RectangleF(0.0f, 0.0f, 
				tapeData.length, tapeData.width);

			g.FillRectangle(brush, rectF);

			
			
			workPictureBox.Image = imgBmp;

			g.Dispose();

			// Selecting these items here can run their selection and check handlers, so this comes
			// after the work image is in place.
			patternListBox1.Items[0].Selected = true;
			faceList.SelectedIndex = 0;
			paintCheck.Checked = true;
		}


		/// <summary>
		/// Redraws the grid, then draws a black 0.1 mm horizontal line across a copy of it at the
		/// cursor's height in millimetres, and shows that height in cursorPointText.
		/// </summary>
		private void DrawShowBox_MouseMove(object sender, MouseEventArgs e)
		{
			GridDraw();

			// Copies the fresh grid so the cursor line never stays on the kept grid; the next move
			// starts from a clean one.
			Bitmap imgBmp = new Bitmap(DrawShowBox.BackgroundImage);
			imgBmp.SetResolution(100f, 100f);
  
			Graphics g = System.Drawing.Graphics.FromImage(imgBmp);
			g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
			g.PageScale = 1;

			Pen pen = new Pen(Color.Black, 0.1f);
			PointF mousePointF = new PointF();

			// The bitmap is set to 100 dpi, so one pixel is 0.254 mm; the cursor is converted and
			// rounded to whole millimetres. For example, e.Y = 50 gives 12.7, which rounds to 13.
			mousePointF.X = (float)Math.Round(e.X*0.254f, 0);
			mousePointF.Y = (float)Math.Round(e.Y*0.254f, 0);

			// Only the vertical position is shown, because the guide drawn is a horizontal line.
			cursorPointText.Text = "描画位置：" + mousePointF.Y.ToString();

			if((mousePointF.X - (int)mousePointF.X) < 0.3){
				mousePointF.X = (int)mousePointF.X;
			}
			if((mousePointF.X - (int)mousePointF.X) > 0.3){
				mousePointF.X = (int)mousePointF.X + 1;
			}
				
			if((mousePointF.Y - (int)mousePointF.Y) < 0.3){
				mousePointF.Y = (int)mousePointF.Y;
			}
			if((mousePointF.Y - (int)mousePointF.Y) > 0.3){
				mousePointF.Y = (int)mousePointF.Y + 1;
			}
				

			//横線
			g.DrawLine(pen, 0, mousePointF.Y, DrawShowBox.Width, mousePointF.Y);

			// The grid that GridDraw just made is copied above, so it is let go here.
			Image gridImage = DrawShowBox.BackgroundImage;
			DrawShowBox.BackgroundImage = imgBmp;
			gridImage.Dispose();

			g.Dispose();
			pen.Dispose();

		}
		/// <summary>
		/// Draws a fresh millimetre grid with an A4 page outline and makes it DrawShowBox's
		/// background, disposing the previous grid.
		/// </summary>
		private void GridDraw()
		{
			float width, height;
			int hokanX, hokanY;
			
			Bitmap imgBmp = new Bitmap(DrawShowBox.Width, DrawShowBox.Height);
			imgBmp.SetResolution(100f, 100f);
		
			Pen pen = new Pen(Color.White, 0.1f);
			Pen pen1 = new Pen(Color.RoyalBlue, 0.1f);
			pen1.DashStyle = DashStyle.DashDot;
			Brush brush = new SolidBrush(Color.White);

			Graphics g = System.Drawing.Graphics.FromImage(imgBmp);

			// Gives the loop its count. For a 100 dpi bitmap 400 pixels wide, width = 400 × 100 /
			// 25.4 ≈ 1574.8, so the loop runs 1575 times.
			width = imgBmp.Width * g.DpiX / 25.4F;
			height = imgBmp.Height * g.DpiY / 25.4F;

			// Still in pixels at this point, so this white fill covers the whole bitmap before the
			// unit changes to millimetres.
			g.FillRectangle(brush, 0, 0, width, height);
			g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
			g.PageScale = 1;
			
			// One vertical and one horizontal line are drawn per step, so both run at one per
			// millimetre. Every 5th line is sky blue. Every 10th line is pink, because that check
			// comes after the 5th-line check and overrides it. All other lines are lavender.
			// Each line's pen is let go before the next one is made.
			for(hokanY = 0, hokanX = 0 ; hokanX < width; hokanX++){
				pen.Dispose();
				
				if(hokanX % 5 == 0){
					pen = new Pen(Color.LightSkyBlue, 0.1f);
				}else{
					pen = new Pen(Color.Lavender, 0.1f);
				}

				if(hokanX % 10 == 0){
					pen.Dispose();
					pen = new Pen(Color.LightPink, 0.1f);
				}

				g.DrawLine(pen, hokanX, 0, hokanX, height);
				g.DrawLine(pen, 0, hokanY, imgBmp.Width, hokanY);

				hokanY ++;
			}

			int pageWidth, pageHeight;

			// 297 × 210 mm is an A4 sheet on its side, matching the landscape A4 set in
			// InitializePrint.
			pageWidth = 297;
			pageHeight = 210;

			// The dash-dot outline marks the printable page on top of the grid, from its top-left
			// corner.
			g.DrawRectangle(pen1, 0, 0, pageWidth, pageHeight);


			g.PageUnit = System.Drawing.GraphicsUnit.Pixel;
			g.TranslateTransform(0, pageHeight * g.DpiY/25.4F);
			g.RotateTransform(-90);


			// The grid shown before is let go; nothing else holds it.
			Image gridImage = DrawShowBox.BackgroundImage;
			DrawShowBox.BackgroundImage = imgBmp;
			if (gridImage != null)
				gridImage.Dispose();

			g.Dispose();
			pen.Dispose();
			pen1.Dispose();
			brush.Dispose();
		}
		/// <summary>
		/// Draws the same coloured millimetre grid as GridDraw, without the page outline, as
		/// workPictureBox's background, so the tape image is shown on top of it.
		/// </summary>
		private void EditGridDraw()
		{
			float width, height;
			int hokanX, hokanY;
			
			Bitmap imgBmp = new Bitmap(workPictureBox.Width, workPictureBox.Height);
			imgBmp.SetResolution(100f, 100f);
		
			Pen pen = new Pen(Color.White, 0.1f);
			Pen pen1 = new Pen(Color.RoyalBlue, 0.1f);
			pen1.DashStyle = DashStyle.DashDot;
			Brush brush = new SolidBrush(Color.White);

			Graphics g = System.Drawing.Graphics.FromImage(imgBmp);

			width = imgBmp.Width * g.DpiX / 25.4F;
			height = imgBmp.Height * g.DpiY / 25.4F;

			g.FillRectangle(brush, 0, 0, width, height);
			g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
			g.PageScale = 1;
			
			// Same line spacing and colour rule as the grid loop in GridDraw: one line per
			// millimetre each way, with every 5th and 10th line marked.
			for(hokanY = 0, hokanX = 0 ; hokanX < width; hokanX++){
				
				if(hokanX % 5 == 0){
					pen = new Pen(Color.LightSkyBlue, 0.1f);
				}else{
					pen = new Pen(Color.Lavender, 0.1f);
				}

				if(hokanX % 10 == 0){
					pen = new Pen(Color.LightPink, 0.1f);
				}

				g.DrawLine(pen, hokanX, 0, hokanX, height);
				g.DrawLine(pen, 0, hokanY, imgBmp.Width, hokanY);

				hokanY ++;
			}

			// The work image stays in Image; the grid only fills the background behind it.
			workPictureBox.BackgroundImage = imgBmp;

			g.Dispose();
		}

		/// <summary>
		/// Paints the gradient sample from the two colour panels, the angle label and the position
		/// label, in the style of the selected face's gradient type. Types 0, 1 and 2 each draw;
		/// any other value leaves the sample blank.
		/// </summary>
		private void InitializeGradetion()
		{
			// When this runs in the constructor, before InitializeObject selects the first item,
			// faceList may have no selection yet.
			selectFace = faceList.SelectedIndex;

			Bitmap imgBmp = new Bitmap(gradetionPictureBox.Width, gradetionPictureBox.Height);
			Color color1 = gradetionColor1Panel.BackColor;
			Color color2 = gradetionColor2Panel.BackColor;

			Graphics g = System.Drawing.Graphics.FromImage(imgBmp);
			RectangleF rectF = new Rectangle(0, 0, imgBmp.Width, imgBmp.Height);
			int gradeType = 0;

			// Faces 0 and 1 share the general grade type; higher indexes use the under-face type.
			if (selectFace <= 1){
				gradeType = tapeData.gradeType;
			}else{
				gradeType = tapeData.underGradeType;
			}

			// Type 0 is a plain linear gradient from colour 1 to colour 2 at the angle in
			// angleLabel; Int32.Parse throws if that label does not hold a whole number.
			if (gradeType == 0){
				LinearGradientBrush brush =	new LinearGradientBrush(rectF, color1, color2, 
					Int32.Parse(angleLabel.Text));

				g.FillRectangle(brush, rectF);
			}

			// Type 1 is a radial blend: colour 1 at a centre chosen from the position label,
			// fading to colour 2 at the edges.
			if (gradeType == 1){
				int location = Int32.Parse(gradetionPosLabel.Text);
				GraphicsPath path = new GraphicsPath();
				path.AddRectangle(rectF);
				PathGradientBrush brush = new PathGradientBrush(path);
				brush.CenterPoint = SelectPosToPointF(location, rectF);
				brush.CenterColor = gradetionColor1Panel.BackColor;
				brush.SurroundColors = new Color[] {gradetionColor2Panel.BackColor};

				g.FillRectangle(brush, rectF);
				path.Dispose();
			}

			// Type 2 mirrors the gradient: the first half goes from colour 1 to colour 2 and the
			// second half back again, so both outer edges show colour 1 and the middle shows
			// colour 2.
			if (gradeType == 2){
				RectangleF firstRectF = new RectangleF(0, 0, 
					gradetionPictureBox.Width / 2f, gradetionPictureBox.Height);
				RectangleF flashRectF = new RectangleF(gradetionPictureBox.Width / 2f - 0.25f, 0, 
					gradetionPictureBox.Width / 2f, gradetionPictureBox.Height);

				// At 90 or 270 degrees the gradient runs vertically, so the halves are split top
				// and bottom instead of left and right.
				if (angleLabel.Text == "90" || angleLabel.Text == "270"){
					firstRectF = new RectangleF(0, 0, 
						gradetionPictureBox.Width, gradetionPictureBox.Height / 2f);
					flashRectF = new RectangleF(0, gradetionPictureBox.Height / 2f, 
						gradetionPictureBox.Width, gradetionPictureBox.Height / 2f);
				}

				LinearGradientBrush firstBrush =	new LinearGradientBrush(firstRectF, color1, color2, 
					Int32.Parse(angleLabel.Text));

				LinearGradientBrush secondBrush =	new LinearGradientBrush(flashRectF, color2, color1, 
					Int32.Parse(angleLabel.Text));

				g.FillRectangle(firstBrush, firstRectF);
				g.FillRectangle(secondBrush, flashRectF);
			}

			// The finished sample replaces the box image; the Graphics object is disposed only
			// after drawing is done.
			gradetionPictureBox.Image = imgBmp;
			
			g.Dispose();
		}


		/// <summary>
		/// Points the page setup and the preview form at the shared print document, sets A4
		/// landscape with zero left and top margins, and shows the default paper source's name on
		/// the preview form.
		/// </summary>
		public void InitializePrint()
		{
			//PageSetupDialogの対象Documentを指定する
			pageSetupDialog.Document = printDocument;
			//用紙サイズを指定する  11:A5 9:A4 8:A3
			// PaperSize can hand out a copy, so the size with A4 in it is set back.
			System.Drawing.Printing.PaperSize paperSize = pageSetupDialog.PageSettings.PaperSize;
			paperSize.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
			pageSetupDialog.PageSettings.PaperSize = paperSize;
			//印刷の向きを設定 横：true 縦：false
			pageSetupDialog.PageSettings.Landscape = true;
			//印刷余白を0に設定
			pageSetupDialog.PageSettings.Margins.Left = 0;
			pageSetupDialog.PageSettings.Margins.Top = 0;
			//フォーム2のプレビューコントロールのドキュメントを指定
			printForm.printPreviewControl.Document = printDocument;

			// Reads the printer's default paper source; its name is only shown as text.
			printForm.casseteLabel.Text = 
				printDialog.PrinterSettings.DefaultPageSettings.PaperSource.SourceName;

		}
		/// <summary>
		/// Builds the level bar's widgets: a 100 × 16 bar shaded from dim grey to white, red left
		/// and blue right arrow images for the buttons, and a tick scale for scaleLabel. The bar's
		/// foreground depends on level.
		/// </summary>
		public void InitializeBarUpDown()
		{
			int scaleInt = 100;
			int divsInt = 10;

			Color leftArrowColor =Color.Red;
			Color rightArrowColor =Color.Blue;

			// This bitmap is first both the bar's Image and its BackgroundImage; the gradient
			// drawn on it is kept as the background.
			Bitmap imgBmp = new Bitmap(100, 16);
			barPictureBox.Image = imgBmp;

			barPictureBox.Width = imgBmp.Width;

			Graphics g = System.Drawing.Graphics.FromImage(imgBmp);

			RectangleF rectF = new RectangleF(0, 0, barPictureBox.Width, barPictureBox.Height);
      // At 90 degrees the shading runs top to bottom, dark at the top.
      LinearGradientBrush brush =	new LinearGradientBrush(rectF, Color.DimGray, Color.White, 
																																	90.0f);

      g.FillRectangle(brush, rectF);

			barPictureBox.BackgroundImage = imgBmp;

			//レベル用ボタンを作る
			g.Dispose();
			brush.Dispose();
			// The left arrow is a notched point on a 14 × 14 bitmap: tip (1,7), top (13,1), notch
			// (9,7), bottom (13,13).
			imgBmp = new Bitmap(14, 14);
			g = System.Drawing.Graphics.FromImage(imgBmp);

			Point[] point = new Point[4];
	  
			point[0] = new Point(1, imgBmp.Height/2);
			point[1] = new Point(imgBmp.Width-1, 1);
			point[2] = new Point(point[1].X - 4, imgBmp.Height/2);
			point[3] = new Point(point[1].X, imgBmp.Height-1);

			Brush leftArrowBrush = new SolidBrush(leftArrowColor);
			g.FillPolygon(leftArrowBrush, point);

		  	leftButton.Image = imgBmp;

			g.Dispose();
			leftArrowBrush.Dispose();
			imgBmp = new Bitmap(14, 14);
			g = System.Drawing.Graphics.FromImage(imgBmp);

			// The right arrow mirrors it: top (1,1), tip (13,7), bottom (1,13), notch (5,7).
			point[0] = new Point(1, 1);
			point[1] = new Point(imgBmp.Width-1, imgBmp.Height/2);
			point[2] = new Point(point[0].X, imgBmp.Height-1);
			point[3] = new Point(point[0].X + 4, imgBmp.Height/2);

			Brush rightArrowBrush = new SolidBrush(rightArrowColor);
			g.FillPolygon(rightArrowBrush, point);

			rightButton.Image = imgBmp;

			//目盛を作る

			g.Dispose();
			rightArrowBrush.Dispose();
			// The scale is drawn in pixels on a bitmap the size of scaleLabel.
			imgBmp = new Bitmap(scaleLabel.Width, scaleLabel.Height);
			g = System.Drawing.Graphics.FromImage(imgBmp);

			Pen pen = new Pen(Color.Black, 0.1f);
			// Integer division sets the step: 100 / 10 = 10, so ticks fall at x = 0, 10, ..., 100,
			// eleven in all.
			float inteX = scaleInt/divsInt;
			for(int i=0;i<=divsInt;i++){
				g.DrawLine(pen, inteX*i, 0, inteX*i, scaleLabel.Height);
			}
			// An extra tick 2 pixels inside the label's right edge closes the scale, whatever the
			// label's width.
			g.DrawLine(pen, scaleLabel.Width -2 ,0, scaleLabel.Width -2, scaleLabel.Height);
			scaleLabel.Image = imgBmp;

			g.Dispose();
			pen.Dispose();

			// A blank image over the bar lets the shaded background show; when level is above 0,
			// DrawBar paints the bar instead.
			if (level > 0){
				DrawBar();
			}else{
				Bitmap imgBmp2 = new Bitmap(100, 16);
				barPictureBox.Image = imgBmp2;
			}
		}
	}
}
