/*
 * Checks that pattern settings and the whole-face choice actually reach the piece. A pattern
 * ticked with no list click must give a tile, and each pattern control must redraw it. The upper
 * and lower tiles are kept apart in backupPattBox, and colour and list clicks go to the face
 * shown. Whole tape must be selectable again after two-tone, and a face-list click must not untick
 * the whole-face gradient.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>The pattern check box and 一面（全体）: settings that never reached the piece (issues 9 and 13).</summary>
	public class PatternSlipTests : FormTest
	{
		Image Tile => Get<PictureBox>("patternImgBox").BackgroundImage;

		/// <summary>
		/// The tests read the upper-band tile from Image and the lower-band tile from
		/// BackgroundImage.
		/// </summary>
		PictureBox Backup => Get<PictureBox>("backupPattBox");

		/// <summary>How many colours a column of the piece holds, from the top down to row bottom.</summary>
		int ColoursDownTo(int bottom) =>
			Enumerable.Range(0, bottom).Select(y => Piece.GetPixel(Piece.Width / 2, y)).Distinct().Count();

		[Fact]
		public void PatternCheck_AloneGivesTheTileThatRemakeTiles()
		{
			// Ticking the box alone must still give a tile, which Remake stores and repeats down
			// the middle column.
			Click("pattCheck");
			Remake();
			Assert.Equal(2, Data.paintSelect);
			Assert.Same(Tile, Backup.Image);
			Assert.True(ColoursDownTo(Piece.Height) > 1);

			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Click("pattCheck");
			Remake();
			// An upper pattern over a lower solid is 4 + 3×2 + 0 = 10, so only the top half needs
			// several colours.
			Assert.Equal(10, Data.paintSelect);
			Assert.True(ColoursDownTo(Piece.Height / 2) > 1);
		}

		[Fact]
		public void PatternControls_RedrawTheTileAfterTheCheckBox()
		{
			Click("pattCheck");
			PickColor("patternColor1SetButton", Color.Red);
			// Each control redraws the tile at once. Colour 1 shows at (0,0), the swap moves it to
			// (0,1) with black at (0,0), and transparency clears the alpha at (0,0).
			Assert.Equal(Color.Red.ToArgb(), Argb(Tile, 0, 0));

			Click("FBChengeButton");
			Assert.Equal(Color.Black.ToArgb(), Argb(Tile, 0, 0));
			Assert.Equal(Color.Red.ToArgb(), Argb(Tile, 0, 1));

			Click("transCheckBox");
			Assert.Equal(0, ((Bitmap)Tile).GetPixel(0, 0).A);
		}

		[Fact]
		public void LowerPatternCheck_KeepsTheLowerTileForTheLowerBand()
		{
			Click("pattCheck");
			int[] pattern0 = Pixels(Tile);
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Click("pattCheck");
			SelectPattern(1, 1);

			Face(2);
			Click("pattCheck");

			// With both faces patterned (12), the lower slot keeps pattern 0's pixels while the
			// upper slot holds pattern 1.
			Assert.Equal(12, Data.paintSelect);
			Assert.Equal(pattern0, Pixels(Backup.BackgroundImage));
			Assert.NotEqual(pattern0, Pixels(Backup.Image));
		}

		[Fact]
		public void BothBandPatterns_TakeTheColourAndListOfTheFaceShown()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Click("pattCheck");
			SelectPattern(1, 1);
			int[] upper = Pixels(Backup.Image);
			Face(2);
			Click("pattCheck");

			// Colour 2 applies to the lower face shown, so red appears somewhere in the lower half
			// of the middle column.
			PickColor("patternColor2SetButton", Color.Red);
			Remake();
			Assert.Equal(12, Data.paintSelect);
			Assert.Contains(Enumerable.Range(Piece.Height / 2, Piece.Height / 2)
				.Select(y => Piece.GetPixel(Piece.Width / 2, y)), c => c.R > c.G);

			// A list click on the lower face changes only the lower slot and leaves the upper tile
			// alone.
			SelectPattern(2, 0);
			Assert.Equal(Pixels(Tile), Pixels(Backup.BackgroundImage));
			Assert.Equal(upper, Pixels(Backup.Image));

			Click("FBChengeButton");
			Assert.Equal(Pixels(Tile), Pixels(Backup.BackgroundImage));
		}

		[Fact]
		public void WholeTape_CanBeChosenAgainAfterTwoTone()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			PickColor("overColorButton", Color.Red);
			Remake();

			// Going back to whole tape restores style 0 and the whole-face colour from the top
			// rows to the bottom rows.
			Get<RadioButton>("allRadioButton").PerformClick();
			Remake();

			Assert.True(Get<RadioButton>("allRadioButton").Checked);
			Assert.Equal(0, Data.paintSelect);
			int all = Get<Panel>("allColorPanel").BackColor.ToArgb();
			Assert.Equal(all, Piece.GetPixel(Piece.Width / 2, 2).ToArgb());
			Assert.Equal(all, Piece.GetPixel(Piece.Width / 2, Piece.Height - 3).ToArgb());
		}

		[Fact]
		public void WholeFaceStyle_StaysTickedWhenTheFaceListIsClicked()
		{
			Click("gradeCheck");

			// Selecting a face entry must leave the whole-face gradient ticked and the style at 1.
			Face(1);

			Assert.True(Get<CheckBox>("gradeCheck").Checked);
			Assert.Equal(1, Data.paintSelect);
		}
	}
}
