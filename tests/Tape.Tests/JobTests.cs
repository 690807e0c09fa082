/*
 * Drives Form1 through each job in turn. The jobs are startup, tape size, faces, solid, gradient,
 * pattern and pattern editing, photo, text, outline, cut type, piece rendering, stamping, undo,
 * new, open, save, preview, print, the close prompt, the manual, the version box, the single
 * running copy and moving panels. Each test starts from a fresh shown form and raises control
 * handlers by reflection. Modal dialogs are answered by timers armed beforehand. Results are read
 * from TapeData, from private fields, or from sampled pixels of the piece (workPictureBox) and the
 * sheet (DrawShowBox).
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>One test for each job of ../shared/JOBS.md, in its order.</summary>
	public class JobTests : FormTest
	{
		/// <summary>
		/// Gradient samples blend, so these loose red and blue checks stand in for exact ARGB
		/// matches.
		/// </summary>
		static bool Reddish(Color c) => c.R > 200 && c.B < 80;

		/// <summary>A red piece, stamped on the sheet at pixel row y.</summary>
		void StampRedStrip(int y)
		{
			// Remake rebuilds the piece in the new colour before Stamp draws it onto the sheet.
			PickColor("allColorButton", Color.Red);
			Remake();
			Stamp(y);
		}
		static bool Bluish(Color c) => c.B > 200 && c.R < 80;

		[Fact]
		public void Start_ShowsTheMainWindowWithGridDialAndPiece()
		{
			Assert.True(form.Visible);
			Assert.Equal(3, Get<MenuStrip>("menuStrip1").Items.Count);
			Assert.Equal(4, Get<TabControl>("tabControl").TabCount);
			Image grid = Get<PictureBox>("DrawShowBox").BackgroundImage;
			// Column 39 at row 200 falls on a LightPink line of the sheet's background grid, and a
			// new piece is white.
			Assert.Equal(Color.LightPink.ToArgb(), Argb(grid, 39, 200));
			Assert.NotNull(Get<Panel>("roundSelectPanel").BackgroundImage);
			Assert.Equal(Color.White.ToArgb(), Argb(Piece, 10, 10));
		}

		[Fact]
		public void TapeSize_FollowsTheNumericsAndRecomputesTheBands()
		{
			Get<NumericUpDown>("widthNumeric").Value = 30;
			Get<NumericUpDown>("lengthNumeric").Value = 80;

			Assert.Equal(30f, Data.width);
			Assert.Equal(80f, Data.length);
			// Band rectangles are in millimetres. For width 30, the half cut starts at 15 with
			// height 15, and the third cut at 10 with height 20. thirdsUNTapeRectF spans the full
			// 285 at y 20 with height 10, whatever the length.
			Assert.Equal(new RectangleF(0, 15, 80, 15), Get<RectangleF>("halfUNRectF"));
			Assert.Equal(new RectangleF(0, 10, 80, 20), Get<RectangleF>("thirdUNRectF"));
			Assert.Equal(new RectangleF(0, 20, 285, 10), Get<RectangleF>("thirdsUNTapeRectF"));
		}

		[Fact]
		public void FacesAndLayout_SetPaintSelectAndLoadEachFace()
		{
			// Choosing two-tone selects the upper face (index 1) and the two-tone solid style 4.
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Assert.Equal(1, Get<ListBox>("faceList").SelectedIndex);
			Assert.Equal(4, Data.paintSelect);

			Face(2);
			Click("pattCheck");
			// A pattern on the lower face gives 4 + 3×0 + 2 = 6.
			Assert.Equal(6, Data.paintSelect);

			// Switching faces reloads each face's own check boxes into the shared controls.
			Face(1);
			Assert.True(Get<CheckBox>("paintCheck").Checked);
			Assert.False(Get<CheckBox>("pattCheck").Checked);
			Face(2);
			Assert.True(Get<CheckBox>("pattCheck").Checked);
		}

		[Fact]
		public void SolidColour_IsStoredAndPainted_AndTheBandsSwap()
		{
			PickColor("allColorButton", Color.Red);
			Assert.Equal(255, Data.allFaceColorPanel_R);
			Remake();
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 10, 10));

			Get<RadioButton>("twotoneRadioButton").PerformClick();
			PickColor("overColorButton", Color.Red);
			PickColor("underColorButton", Color.Blue);
			Assert.Equal(4, Data.paintSelect);
			// On the default 59-pixel-high piece, row 5 lies in the upper band and row 50 in the
			// lower band.
			Remake();
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 10, 5));
			Assert.Equal(Color.Blue.ToArgb(), Argb(Piece, 10, 50));

			// The swap exchanges the band colours, which shows only after Remake.
			Click("OUChengeButton");
			Remake();
			Assert.Equal(Color.Blue.ToArgb(), Argb(Piece, 10, 5));
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 10, 50));
		}

		[Fact]
		public void Gradient_PreviewAndPieceUseTypeAngleAndColours()
		{
			Click("gradeCheck");
			Assert.Equal(1, Data.paintSelect);
			PickColor("leftGradeButton", Color.Red);
			PickColor("rightGradeButton", Color.Blue);
			Bitmap preview = (Bitmap)Get<PictureBox>("gradetionPictureBox").Image;
			// At the default angle the gradient runs left to right, with red near column 1 and
			// blue near the right edge.
			Assert.True(Reddish(preview.GetPixel(1, 30)) && Bluish(preview.GetPixel(preview.Width - 2, 30)));

			// A click at (48,16) on the dial sets 90°, so the gradient then runs from top to
			// bottom.
			Mouse("roundSelectPanel", "OnMouseClick", 48, 16);
			Assert.Equal(90, Data.gradeAngle);
			preview = (Bitmap)Get<PictureBox>("gradetionPictureBox").Image;
			Assert.True(Reddish(preview.GetPixel(70, 1)) && Bluish(preview.GetPixel(70, preview.Height - 2)));
			Remake();
			Assert.True(Reddish(Piece.GetPixel(0, 0)));

			// The centre type (1) shows the position panel. A click at (5,5) there picks position
			// 1, which puts red about a third of the way in and blue in the far corner.
			Get<RadioButton>("centerRadioButton").PerformClick();
			Assert.Equal(1, Data.gradeType);
			Assert.True(Get<Panel>("posSelectPanel").Visible);
			Mouse("posSelectPanel", "OnMouseClick", 5, 5);
			Assert.Equal(1, Data.gradePost);
			preview = (Bitmap)Get<PictureBox>("gradetionPictureBox").Image;
			Assert.True(Reddish(preview.GetPixel(preview.Width / 3, preview.Height / 3)));
			Assert.True(Bluish(preview.GetPixel(preview.Width - 1, preview.Height - 1)));

			// The swap exchanges the stored gradient colours, so colour 1 becomes blue and colour
			// 2 red.
			Click("C1C2ChengeButton");
			Assert.Equal(255, Data.gradeColor1Panel_B);
			Assert.Equal(255, Data.gradeColor2Panel_R);

			// Returning to the linear type (0) shows the angle dial again.
			Get<RadioButton>("overRadioButton").PerformClick();
			Assert.Equal(0, Data.gradeType);
			Assert.True(Get<Panel>("roundSelectPanel").Visible);
		}

		[Fact]
		public void Pattern_DrawsTheTileAndTilesThePiece()
		{
			Click("pattCheck");
			Assert.Equal(2, Data.paintSelect);
			SelectPattern(1, 1);
			Assert.Equal(1, Data.patternNo);
			Image tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			// With the default colours, pattern 1 of list 1 has black ink at (1,5) and white
			// ground at (5,5).
			Assert.Equal(Color.Black.ToArgb(), Argb(tile, 1, 5));
			Assert.Equal(Color.White.ToArgb(), Argb(tile, 5, 5));

			Remake();
			// More than one colour along row 20 shows that the tile repeats across the piece.
			Assert.True(Enumerable.Range(0, Piece.Width).Select(x => Piece.GetPixel(x, 20)).Distinct().Count() > 1);

			// patternNo is the list's start plus the index: list 2 starts at 41 and list 3 at 69.
			SelectPattern(2, 0);
			Assert.Equal(41, Data.patternNo);
			SelectPattern(3, 0);
			Assert.Equal(69, Data.patternNo);
		}

		[Fact]
		public void PatternEdit_FillsDrawsAndFollowsTheMouse()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			Click("editButton");
			Assert.True(Get<Panel>("editPanel").Visible);
			// The editor shows the tile at three times its size, so a click at (15,15) maps to
			// tile pixel (5,5).
			Assert.Equal(new Size(72, 72), Get<PictureBox>("editPictureBox").BackgroundImage.Size);

			PickColor("chengeColorButton", Color.Red);
			Click("paintButton");
			// The fill colours only the enclosed cell around (5,5), leaving the ink at (5,1) and
			// the region at (5,20) unchanged.
			Mouse("editPictureBox", "OnMouseClick", 15, 15);
			Image tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			Assert.Equal(Color.Red.ToArgb(), Argb(tile, 5, 5));
			Assert.Equal(Color.Black.ToArgb(), Argb(tile, 5, 1));
			Assert.Equal(Color.White.ToArgb(), Argb(tile, 5, 20));

			Click("lineButton");
			// A line drawn along editor row 60 lands on tile row 20, so it reddens (10,20).
			Mouse("editPictureBox", "OnMouseClick", 3, 60);
			Mouse("editPictureBox", "OnMouseClick", 69, 60);
			tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			Assert.True(Reddish(((Bitmap)tile).GetPixel(10, 20)));

			// Moves report unscaled editor coordinates in the labels and draw black guides, and
			// (30,10) lies on the vertical guide through x 30.
			Mouse("editPictureBox", "OnMouseMove", 30, 40);
			Assert.Equal("横：30", Get<Label>("XPointLabel").Text);
			Assert.Equal("縦：40", Get<Label>("YPointLabel").Text);
			Assert.Equal(Color.Black.ToArgb(), Argb(Get<PictureBox>("editPictureBox").Image, 30, 10));

			Click("OKButton");
			Assert.False(Get<Panel>("editPanel").Visible);
		}

		[Fact]
		public void Photo_FillsThePieceWithTheLengthFromItsAspectRatio()
		{
			Click("picRadioButton");
			Assert.Equal(3, Data.paintSelect);
			AnswerFile(TempPng(400, 100, Color.Red));
			Click("pictureLoadButton");
			// The length follows width × aspect: 15 × 400 / 100 = 60 mm, and the numeric shows the
			// same value.
			Assert.Equal(60f, Data.length);
			Assert.Equal(60m, Get<NumericUpDown>("lengthNumeric").Value);

			Remake();
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 2, 2));

			// Turning the photo left gives 100×400, and after Remake the length becomes 15 × 100 /
			// 400 = 3.75.
			Click("picLeftButton");
			Assert.Equal(new Size(100, 400), Get<PictureBox>("pictureImgBox").Image.Size);
			Remake();
			Assert.Equal(3.75f, Data.length);
			Click("picRegularButton");
			Assert.Equal(new Size(400, 100), Get<PictureBox>("pictureImgBox").Image.Size);
		}

		[Fact]
		public void Text_IsDrawnWithFrameAndShadowAndMoves()
		{
			// Ticking text while the string is empty shows an information box and leaves text off.
			AnswerBox(DialogResult.OK);
			Click("strCheck");
			Assert.Equal("インフォメーション", boxCaption);
			Assert.False(Data.StrEnabled);

			Get<TextBox>("textBox").Text = "AB";
			// The font dialog is answered by setting its Font before OK, and the 6-point size
			// reaches TapeData.
			Answer(f => { Get<FontDialog>("fontDialog").Font = new Font(FontFamily.GenericSansSerif, 6); f.DialogResult = DialogResult.OK; });
			Click("fontSetButton");
			Assert.Equal(6, Data.StrFont.Size);
			Click("strCheck");
			Click("frameCheck");
			Click("shadowCheck");
			Get<NumericUpDown>("shadowNumeric").Value = 1.0m;
			Assert.True(Data.StrEnabled && Data.StrFrameEnabled && Data.StrShadowEnabled);
			Assert.Equal(1.0f, Data.StrShadowDot);
			Remake();
			// Dark frame or shadow pixels must appear in the top-left 40×20 area of the piece.
			Assert.Contains(Enumerable.Range(0, 40).SelectMany(x => Enumerable.Range(0, 20).Select(y => Piece.GetPixel(x, y))),
				c => c.R < 100 && c.G < 100);

			// Each arrow press moves the text by 0.5, and opposite presses bring it back to the
			// origin.
			Click("strRightMoveButton");
			Click("strDownMovrButton");
			Assert.Equal(new PointF(0.5f, 0.5f), Data.StrPointF);
			Click("strUpMoveButton");
			Click("strLeftMoveButton");
			Assert.Equal(new PointF(0, 0), Data.StrPointF);
		}

		[Fact]
		public void Outline_IsDrawnOnThePieceAndAroundTheStrip()
		{
			Click("lineCheck");
			PickColor("lineColorButton", Color.Red);
			Assert.True(Data.lineEnabled);
			Remake();
			// The outline colour shows on row 0 of the piece.
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 20, 0));

			Stamp(200);
			// After stamping at row 200, sheet pixel (20,230) lies on the strip's outline.
			Assert.Equal(Color.Red.ToArgb(), Argb(Sheet, 20, 230));
		}

		[Fact]
		public void CutType_SplitsTheBandsAtAHalfAThirdOrTwoThirds()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			PickColor("overColorButton", Color.Red);
			PickColor("underColorButton", Color.Blue);

			// Each cut type puts red just above and blue just below its cut on the 59-pixel piece:
			// a third near row 20, two-thirds near 39 and a half near 29.
			Click("oneCheckBox");
			Assert.Equal(1, Data.cutType);
			Assert.False(Get<CheckBox>("halfCheckBox").Checked);
			Remake();
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 10, 17));
			Assert.Equal(Color.Blue.ToArgb(), Argb(Piece, 10, 22));

			Click("twoCheckBox");
			Assert.Equal(2, Data.cutType);
			Remake();
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 10, 37));
			Assert.Equal(Color.Blue.ToArgb(), Argb(Piece, 10, 41));

			Click("halfCheckBox");
			Assert.Equal(0, Data.cutType);
			Remake();
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 10, 27));
			Assert.Equal(Color.Blue.ToArgb(), Argb(Piece, 10, 32));
		}

		[Fact]
		public void RenderPiece_DrawsAPieceOfTheTapeSize()
		{
			Get<NumericUpDown>("widthNumeric").Value = 20;
			Get<NumericUpDown>("lengthNumeric").Value = 100;
			PickColor("allColorButton", Color.Red);

			Remake();

			// Pixels are millimetres × 100 / 25.4, truncated: 100 mm gives 393 and 20 mm gives 78,
			// so (390,75) is still inside the piece.
			Assert.Equal(new Size(393, 78), Piece.Size);
			Assert.Equal(Color.Red.ToArgb(), Argb(Piece, 390, 75));
		}

		[Fact]
		public void Stamp_DrawsTheStripAtTheClickedHeightAndTheGuideFollows()
		{
			StampRedStrip(200);

			// The strip covers columns 100 to 1100 at row 220 but not column 1160, and row 150
			// above it stays transparent (ARGB 0).
			Assert.Equal(Color.Red.ToArgb(), Argb(Sheet, 100, 220));
			Assert.Equal(Color.Red.ToArgb(), Argb(Sheet, 1100, 220));
			Assert.Equal(0, Argb(Sheet, 100, 150));
			Assert.Equal(0, Argb(Sheet, 1160, 220));
			// Stamping sets doNotSave, and saving clears it again.
			Assert.True(Get<bool>("doNotSave"));

			// At row 100 the cursor text reads 25, and a black guide line is drawn on the grid
			// near that row.
			Mouse("DrawShowBox", "OnMouseMove", 300, 100);
			Assert.Equal("描画位置：25", Get<TextBox>("cursorPointText").Text);
			Image grid = Get<PictureBox>("DrawShowBox").BackgroundImage;
			Assert.Contains(Color.Black.ToArgb(), Enumerable.Range(96, 5).Select(y => Argb(grid, 503, y)));
		}

		[Fact]
		public void UndoStamp_RestoresTheSheetBeforeTheLastStamp()
		{
			StampRedStrip(100);
			Stamp(600);

			// Undo brings back the sheet from before the last stamp: the first strip remains and
			// the second is gone.
			Menu("undoToolStripMenuItem");

			Assert.Equal(Color.Red.ToArgb(), Argb(Sheet, 100, 120));
			Assert.Equal(0, Argb(Sheet, 100, 620));
		}

		[Fact]
		public void New_ResetsTheDesignAndBlanksTheSheet()
		{
			PickColor("allColorButton", Color.Red);
			Click("gradeCheck");
			Remake();
			Stamp(200);

			// New returns TapeData to its defaults (style 0, gradient off, white face) and blanks
			// both the piece and the sheet.
			Menu("新規ToolStripMenuItem");

			Assert.Equal(0, Data.paintSelect);
			Assert.False(Data.gradeEnabled);
			Assert.Equal(Color.White.ToArgb(), Color.FromArgb(Data.allFaceColorPanel_R, Data.allFaceColorPanel_G, Data.allFaceColorPanel_B).ToArgb());
			Assert.Equal(Color.White.ToArgb(), Argb(Piece, 10, 10));
			Assert.Equal(0, Argb(Sheet, 100, 220));
		}

		[Fact]
		public void Open_DrawsTheImageOntoTheSheet()
		{
			AnswerFile(TempPng(50, 40, Color.Red));

			Menu("開くToolStripMenuItem");

			// A 50×40 image reads red at both far-apart sample points, so it is stretched over the
			// sheet.
			Assert.Equal(Color.Red.ToArgb(), Argb(Sheet, 100, 100));
			Assert.Equal(Color.Red.ToArgb(), Argb(Sheet, 1100, 800));
		}

		[Fact]
		public void Save_WritesTheSheetAsPng()
		{
			StampRedStrip(200);
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			AnswerFile(path);

			Menu("保存ToolStripMenuItem");

			using (Bitmap saved = new Bitmap(path))
			{
				Assert.Equal(Sheet.Size, saved.Size);
				Assert.Equal(Color.Red.ToArgb(), saved.GetPixel(100, 220).ToArgb());
			}
			// The first four bytes are the PNG signature, which checks the format and not only the
			// extension.
			Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(path).Take(4));
			Assert.False(Get<bool>("doNotSave"));
		}

		[Fact]
		public void PrintPreview_ShowsThePageAndOnlyOkPrintsTheCopies()
		{
			PrintDocument document = Get<PrintDocument>("printDocument");
			int printed = 0;
			// Only real print runs are counted, since preview runs use a controller whose
			// IsPreview is true.
			document.BeginPrint += (s, e) => { if (!document.PrintController.IsPreview) printed++; };
			object previewDocument = null;
			string orientation = null;
			// The first pass cancels the preview after checking that it showed this document in
			// landscape (横) and printed nothing.
			Answer(f =>
			{
				previewDocument = ((Form2)f).printPreviewControl.Document;
				orientation = ((Form2)f).label10.Text;
				f.DialogResult = DialogResult.Cancel;
			});
			Menu("印刷プレビューToolStripMenuItem");
			Assert.Same(document, previewDocument);
			Assert.Equal("横", orientation);
			Assert.Equal(0, printed);

			// The second answer sets two copies and arms the answer for the print dialog that OK
			// opens next.
			Answer(f =>
			{
				((Form2)f).copiesNumericUpDown.Value = 2;
				Answer(dialog => dialog.DialogResult = DialogResult.OK);
				f.DialogResult = DialogResult.OK;
			});
			Menu("印刷プレビューToolStripMenuItem");
			// OK prints once, and the copy count is carried into printDialog's settings.
			Assert.Equal(1, printed);
			Assert.Equal(2, Get<PrintDialog>("printDialog").PrinterSettings.Copies);
		}

		[Fact]
		public void Print_SendsTheSheetToThePrinter()
		{
			StampRedStrip(200);
			DateTime start = DateTime.Now.AddSeconds(-1);
			Answer(dialog => dialog.DialogResult = DialogResult.OK);

			Menu("印刷ToolStripMenuItem");

			// The CUPS-PDF printer writes the page as a PDF; the stamped sheet is an image in it.
			bool printed = false;
			// Polls for up to about 30 seconds (60 × 500 ms) for a new PDF holding an image
			// object. Code page 28591 maps each byte to one character.
			for (int i = 0; i < 60 && !printed; i++)
			{
				Thread.Sleep(500);
				printed = Directory.GetFiles("/var/spool/cups-pdf", "*.pdf", SearchOption.AllDirectories)
					.Where(p => File.GetLastWriteTime(p) > start)
					.Any(p => File.ReadAllText(p, System.Text.Encoding.GetEncoding(28591)).Contains("/Image"));
			}
			Assert.True(printed);
		}

		[Fact]
		public void CloseWithUnsavedSheet_AsksAndYesSaves()
		{
			StampRedStrip(200);
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			// The close prompt (保存確認) is answered Yes after arming the save-dialog answer, so the
			// sheet is written and the form then disposes.
			Answer(box =>
			{
				boxCaption = box.Text;
				AnswerFile(path);
				box.DialogResult = DialogResult.Yes;
			});

			form.Close();

			Assert.Equal("保存確認", boxCaption);
			Assert.True(File.Exists(path));
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void Manual_IsOpenedFromTheWorkingFolder()
		{
			// The manual PDF must sit next to the assembly.
			string folder = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
			string manual = Path.Combine(folder, "マスキングテープ取説.pdf");
			Assert.StartsWith("%PDF", File.ReadAllText(manual));
			string empty = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
			string current = Environment.CurrentDirectory;
			Exception found, missing;
			try
			{
				// The manual is looked up in the current directory: it is found from the
				// assembly's folder and missing from an empty one.
				Environment.CurrentDirectory = folder;
				found = Record.Exception(() => Menu("取扱説明書ToolStripMenuItem"));
				Environment.CurrentDirectory = empty;
				missing = Record.Exception(() => Menu("取扱説明書ToolStripMenuItem"));
			}
			finally
			{
				Environment.CurrentDirectory = current;
			}
			// Mono on Linux refuses to start a document it found ("Access denied", 5).
			Assert.True(found == null || ((Win32Exception)found).NativeErrorCode == 5, found?.Message);
			// A missing manual surfaces as a Win32Exception.
			Assert.IsType<Win32Exception>(missing);
		}

		[Fact]
		public void Version_ShowsProductVersionAndCopyrightAndOkCloses()
		{
			string[] texts = null;
			Answer(about =>
			{
				// Every control's text is collected before OK closes the box.
				texts = about.Controls.Cast<Control>().Select(c => c.Text).ToArray();
				((Button)about.AcceptButton).PerformClick();
			});

			Menu("バージョン情報ToolStripMenuItem");

			Assembly assembly = typeof(Form1).Assembly;
			Assert.Contains(assembly.GetCustomAttribute<AssemblyProductAttribute>().Product, texts);
			Assert.Contains(texts, t => t.Contains(assembly.GetName().Version.ToString()));
			Assert.Contains(assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright, texts);
			// OK closes the about box, so none stays open.
			Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is AboutBox);
		}

		[Fact]
		public void SingleCopy_ASecondCopyClosesItself()
		{
			bool secondStayed = true;
			// A second Form1, shown on its own STA thread, must close or hide itself while the
			// first stays visible.
			Thread thread = new Thread(() =>
			{
				Form1 second = new Form1();
				second.Show();
				Application.DoEvents();
				secondStayed = !second.IsDisposed && second.Visible;
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			thread.Join();

			Assert.False(secondStayed);
			Assert.True(form.Visible);
		}

		[Fact]
		public void MovePanels_TheTitleLabelsTakeTheMouseWithoutFailing()
		{
			Point toolPanel = Get<Panel>("toolPanel").Location;

			// Mouse-down on either title label must not throw, and the tool panel keeps its
			// location.
			Mouse("moveLabel", "OnMouseDown", 5, 5);
			Mouse("movePLabel", "OnMouseDown", 5, 5);

			// The user32 stand-in does nothing, so the panel stays in place.
			Assert.Equal(toolPanel, Get<Panel>("toolPanel").Location);
		}
	}
}
