/*
 * Drives the tape form through its named controls and checks the values that later rendering
 * depends on. These are the paint-select number for two-band styles, the gradient dial and scroll
 * bar, the position grid, per-face settings, pattern size and rotation limits, pattern colours,
 * flood fill and missing-file warnings. Each fact sets up state with the shared FormTest helpers.
 * It then reads back Data fields, control text, or pixels of the remade piece and the stamped
 * sheet. Throughout, a face is chosen before a style is clicked, so the style lands on that face.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>The rules and branches that the jobs rest on.</summary>
	public class RuleTests : FormTest
	{
		[Fact]
		public void TwoBandLayouts_AreNumberedFromTheFaceStyles_AndEachRendersAndStamps()
		{
			// A pattern is chosen before two-tone is turned on, so any band given the pattern
			// style has a tile to draw.
			Click("pattCheck");
			SelectPattern(1, 0);
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			string[] styles = { "paintCheck", "gradeCheck", "pattCheck" };

			for (int upper = 0; upper < 3; upper++)
				for (int lower = 0; lower < 3; lower++)
				{
					Face(1);
					Click(styles[upper]);
					Face(2);
					Click(styles[lower]);
					// The numbering starts at 4, with styles indexed paint 0, gradient 1, pattern
					// 2. For example, upper pattern over lower gradient gives 4 + 3·2 + 1 = 11,
					// and upper gradient over lower gradient gives 8.
					Assert.Equal(4 + 3 * upper + lower, Data.paintSelect);

					Remake();
					// Rows 5 and 50 fall in the upper and lower bands. A zero ARGB would be a
					// fully transparent, undrawn pixel.
					Assert.NotEqual(0, Argb(Piece, 10, 5));
					Assert.NotEqual(0, Argb(Piece, 10, 50));
					// Each of the nine combinations is stamped 80 rows lower than the last, so
					// they do not overlap. Combination k = 4 is stamped at 340 and checked at row
					// 345.
					Stamp(20 + 80 * (3 * upper + lower));
					Assert.NotEqual(0, Argb(Sheet, 100, 25 + 80 * (3 * upper + lower)));
				}
		}

		[Fact]
		public void AngleDial_StepsWithinEachQuadrantAndWraps()
		{
			// Each click must also leave the angle label showing the same number as
			// Data.gradeAngle.
			int ClickDial(int x, int y)
			{
				Mouse("roundSelectPanel", "OnMouseClick", x, y);
				Assert.Equal(Data.gradeAngle.ToString(), Get<Label>("angleLabel").Text);
				return Data.gradeAngle;
			}
			// Each quadrant click either steps 15 degrees within that quadrant or jumps to its
			// start. Top-left goes from 0 to 15, top-right gives 90 then 105, bottom-right 180
			// then 195, and bottom-left 270.
			Assert.Equal(15, ClickDial(10, 10));
			Assert.Equal(90, ClickDial(50, 10));
			Assert.Equal(105, ClickDial(50, 10));
			Assert.Equal(180, ClickDial(50, 50));
			Assert.Equal(195, ClickDial(50, 50));
			Assert.Equal(270, ClickDial(10, 50));
			// Five more bottom-left clicks reach 270 + 5·15 = 345, and one more wraps to 0 instead
			// of 360.
			for (int i = 0; i < 5; i++)
				ClickDial(10, 50);
			Assert.Equal(345, Data.gradeAngle);
			Assert.Equal(0, ClickDial(10, 50));
			Assert.Equal(0, ClickDial(32, 10));

			HScrollBar bar = Get<HScrollBar>("hScrollBar");
			// Each scroll step is 15 degrees, so 3 shows 45.
			bar.Value = 3;
			Assert.Equal("45", Get<Label>("angleLabel").Text);
			// Out-of-range values wrap: -1 becomes step 23 (345 degrees), and 24 becomes step 0.
			bar.Value = -1;
			Assert.Equal("345", Get<Label>("angleLabel").Text);
			Assert.Equal(23, bar.Value);
			bar.Value = 24;
			Assert.Equal("0", Get<Label>("angleLabel").Text);
			Assert.Equal(0, bar.Value);
		}

		[Fact]
		public void PositionGrid_MapsCellsToPositionCodes_ForEachFace()
		{
			Get<RadioButton>("centerRadioButton").PerformClick();
			Panel grid = Get<Panel>("posSelectPanel");
			// Cells are read row by row from the top-left. The centre cell maps to 0, and the
			// other eight take 1 to 8 in reading order.
			int[] codes = { 1, 2, 3, 4, 0, 5, 6, 7, 8 };
			for (int cell = 0; cell < 9; cell++)
			{
				// Cells are 21 pixels apart, so each click lands 10 pixels inside its cell.
				Mouse("posSelectPanel", "OnMouseClick", 10 + 21 * (cell % 3), 10 + 21 * (cell / 3));
				Assert.Equal(codes[cell], Data.gradePost);
				// The chosen cell is painted orange in the grid's background image.
				Assert.Equal(Color.Orange.ToArgb(), Argb(grid.BackgroundImage, 10 + 21 * (cell % 3), 10 + 21 * (cell / 3)));
			}

			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Face(2);
			Mouse("posSelectPanel", "OnMouseClick", 10, 10);
			// On face 2 the click writes the lower-band position, while gradePost keeps the 8 left
			// by the last loop cell.
			Assert.Equal(1, Data.underGradePost);
			Assert.Equal(8, Data.gradePost);
		}

		[Fact]
		public void FaceSettings_UpperAndLowerKeepTheirOwnGradient()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Click("gradeCheck");
			PickColor("leftGradeButton", Color.Red);
			Face(2);
			Click("gradeCheck");
			PickColor("leftGradeButton", Color.Blue);
			// A dial click on face 2 sets only the lower angle, so the upper angle stays at 0.
			Mouse("roundSelectPanel", "OnMouseClick", 50, 10);

			Assert.Equal(90, Data.underGradeAngle);
			Assert.Equal(0, Data.gradeAngle);
			// Switching faces reloads the colour panel from that face's own gradient.
			Face(1);
			Assert.Equal(Color.Red.ToArgb(), Get<Panel>("gradetionColor1Panel").BackColor.ToArgb());
			Face(2);
			Assert.Equal(Color.Blue.ToArgb(), Get<Panel>("gradetionColor1Panel").BackColor.ToArgb());
		}

		[Fact]
		public void PatternSizeAndRotation_AreBoundedAndSnapped()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			// Level 0 is the floor, so a left click there keeps size 0.2.
			Click("leftButton");
			Assert.Equal(0, Get<int>("level"));
			Assert.Equal(0.2f, Data.pattSize);
			// Twelve clicks saturate at level 10. Each level adds 0.05, so the size is 0.2 +
			// 10·0.05 = 0.7.
			for (int i = 0; i < 12; i++)
				Click("rightButton");
			Assert.Equal(10, Get<int>("level"));
			Assert.Equal(0.7f, Data.pattSize);

			NumericUpDown rotate = Get<NumericUpDown>("rotateUpDown");
			// 40 ends at 30 and -20 ends at -15, and Data.pattRotate always holds the opposite
			// sign of the control.
			rotate.Value = 40;
			Assert.Equal(-30, Data.pattRotate);
			Assert.Equal(30m, rotate.Value);
			rotate.Value = -20;
			Assert.Equal(15, Data.pattRotate);
			Assert.Equal(-15m, rotate.Value);

			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Face(2);
			Click("rightButton");
			// The lower band has its own size: one step from 0.2 gives 0.25, while the upper band
			// keeps 0.7.
			Assert.Equal(0.25f, Data.underPattSize);
			Assert.Equal(0.7f, Data.pattSize);
		}

		[Fact]
		public void PatternColours_GroundInkSwapAndTransparency()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			PickColor("patternColor1SetButton", Color.Yellow);
			PickColor("patternColor2SetButton", Color.Blue);
			Image tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			// In pattern (1, 0), pixel (5, 1) shows colour 2 and pixel (5, 5) shows colour 1.
			Assert.Equal(Color.Blue.ToArgb(), Argb(tile, 5, 1));
			Assert.Equal(Color.Yellow.ToArgb(), Argb(tile, 5, 5));

			// The swap button exchanges the two colours in the redrawn tile.
			Click("FBChengeButton");
			tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			Assert.Equal(Color.Yellow.ToArgb(), Argb(tile, 5, 1));
			Assert.Equal(Color.Blue.ToArgb(), Argb(tile, 5, 5));

			Click("transCheckBox");
			// Transparency zeroes colour 1's alpha, and re-selecting the pattern redraws the
			// ground pixel with alpha 0.
			Assert.Equal(0, Data.patternColor1Panel_A);
			SelectPattern(1, 0);
			Assert.Equal(0, ((Bitmap)Get<PictureBox>("patternImgBox").BackgroundImage).GetPixel(5, 5).A);
		}

		[Fact]
		public void FloodFill_OnItsOwnColourLeavesTheTileAsItIs()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			Click("editButton");
			Image before = Get<PictureBox>("patternImgBox").BackgroundImage;

			// The fill runs without a colour being picked first. The tile must remain the same
			// image object, and paintWork must stay false.
			Click("paintButton");
			Mouse("editPictureBox", "OnMouseClick", 15, 3);

			Assert.Same(before, Get<PictureBox>("patternImgBox").BackgroundImage);
			Assert.False(Get<bool>("paintWork"));
		}

		[Fact]
		public void MissingFiles_AreWarnedAbout()
		{
			// A fresh GUID name in the temp folder gives a file that cannot exist. Turning off
			// CheckFileExists lets the dialog hand that name back.
			string missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			Get<OpenFileDialog>("picOpenFileDialog").CheckFileExists = false;
			// The queued answers confirm the message box and type the missing name into the file
			// dialog.
			Answer(f => { AnswerBox(DialogResult.OK); TypeFileName(f, missing); });
			Click("pictureLoadButton");
			Assert.Equal("画像未確認警告", boxCaption);
			Assert.False(Data.PicEnabled);

			// The caption is cleared so the second check cannot pass on the first warning.
			boxCaption = null;
			Get<OpenFileDialog>("openFileDialog").CheckFileExists = false;
			Image sheet = Sheet;
			Answer(f => { AnswerBox(DialogResult.OK); TypeFileName(f, missing); });
			Menu("開くToolStripMenuItem");
			Assert.Equal("警告", boxCaption);
			// After the warning, the sheet must be the very same image object as before the failed
			// open.
			Assert.Same(sheet, Sheet);
		}
	}
}
