/*
 * Reproduces visible result faults through the form. It covers the rotation sign across redraws,
 * the size level after a mode change, text clamped at the tape edges, a lower symmetric gradient
 * under each upper band, upper pattern tiling over a lower gradient, photo mode staying one face,
 * and pattern tiles repeating whole. Two helpers build a red-blue lower gradient and collect the
 * lower-band pixels of a fresh remake. This lets bands drawn under different upper styles be
 * compared value for value.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>Faults that gave the user a visibly wrong result (issue 3).</summary>
	public class SlipTests : FormTest
	{
		/// <summary>Two-tone, lower band a symmetric red-blue gradient; face 2 stays selected.</summary>
		void LowerSymmetricGradient()
		{
			// Callers rely on face 2 staying selected after this helper, so later clicks keep
			// editing the lower band.
			Face(2);
			Click("gradeCheck");
			Get<RadioButton>("symetoryRadioButton").PerformClick();
			PickColor("leftGradeButton", Color.Red);
			PickColor("rightGradeButton", Color.Blue);
		}

		/// <summary>The lower band's rows of the piece that 再作成 draws.</summary>
		int[] LowerBand()
		{
			Remake();
			Bitmap piece = Piece;
			List<int> pixels = new List<int>();
			// Starting at Height / 2 + 1 skips the middle row. For a 60-row piece this reads rows
			// 31 to 59.
			for (int y = piece.Height / 2 + 1; y < piece.Height; y++)
				for (int x = 0; x < piece.Width; x++)
					pixels.Add(piece.GetPixel(x, y).ToArgb());
			return pixels.ToArray();
		}

		[Fact]
		public void PatternRotation_KeepsItsSignWhenThePatternIsRedrawn()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			NumericUpDown rotate = Get<NumericUpDown>("rotateUpDown");
			rotate.Value = -30;
			// The control's -30 is stored in Data as 30.
			Assert.Equal(30, Data.pattRotate);

			// The swap redraws the pattern, and neither the control's sign nor the stored value
			// may flip.
			Click("FBChengeButton");

			Assert.Equal(-30m, rotate.Value);
			Assert.Equal(30, Data.pattRotate);
		}

		[Fact]
		public void SizeBar_LevelIsTheInverseOfTheSize()
		{
			Click("pattCheck");
			for (int i = 0; i < 4; i++)
				Click("rightButton");
			// Four steps from 0.2 give 0.4, which is level 4.
			Assert.Equal(0.4f, Data.pattSize);

			Get<RadioButton>("allRadioButton").PerformClick();

			// The level is recomputed from the stored size, so the next step gives 0.45 rather
			// than restarting from level 0.
			Assert.Equal(4, Get<int>("level"));
			Click("rightButton");
			Assert.Equal(0.45f, Data.pattSize);
		}

		[Fact]
		public void TextMoves_StopAtTheTapeEdge()
		{
			Get<TextBox>("textBox").Text = "テープ";
			Click("strCheck");

			// There are far more moves than fit on the tape. The text must end within half a unit
			// of the right and bottom edges, never past them.
			for (int i = 0; i < 120; i++)
				Click("strRightMoveButton");
			for (int i = 0; i < 40; i++)
				Click("strDownMovrButton");

			Assert.InRange(Data.StrPointF.X + Data.StrSize.Width, Data.length - 0.5f, Data.length);
			Assert.InRange(Data.StrPointF.Y + Data.StrSize.Height, Data.width - 0.5f, Data.width);
		}

		[Fact]
		public void LowerSymmetricGradient_IsDrawnAlikeUnderEveryUpperBand()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			LowerSymmetricGradient();
			// Paint upper over gradient lower gives 4 + 0 + 1 = 5. Gradient upper gives 8 and
			// pattern upper gives 11.
			Assert.Equal(5, Data.paintSelect);
			int[] underSolid = LowerBand();

			Face(1);
			Click("gradeCheck");
			Assert.Equal(8, Data.paintSelect);
			int[] underGradient = LowerBand();

			Click("pattCheck");
			SelectPattern(1, 0);
			Assert.Equal(11, Data.paintSelect);
			int[] underPattern = LowerBand();

			// The band must be fully drawn, and it must be identical under all three upper styles.
			Assert.DoesNotContain(0, underGradient);
			Assert.Equal(underGradient, underSolid);
			Assert.Equal(underGradient, underPattern);
		}

		[Fact]
		public void UpperPatternOverLowerGradient_IsTiledAtTheUpperPatternSize()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			Click("pattCheck");
			SelectPattern(1, 2);
			for (int i = 0; i < 6; i++)
				Click("rightButton");
			Face(2);
			// Pattern upper over paint lower gives 4 + 3·2 + 0 = 10.
			Assert.Equal(10, Data.paintSelect);
			Remake();
			Bitmap overSolid = Piece;

			LowerSymmetricGradient();
			Assert.Equal(11, Data.paintSelect);
			Remake();

			// Every third pixel of the upper band, stopping short of the two rows nearest the
			// middle, must match the piece drawn over a solid lower band.
			for (int y = 0; y < Piece.Height / 2 - 1; y += 3)
				for (int x = 0; x < Piece.Width; x += 3)
					Assert.Equal(overSolid.GetPixel(x, y), Piece.GetPixel(x, y));
		}

		[Fact]
		public void PhotoMode_StaysOneFaceWhenAFaceIsClicked()
		{
			Click("picRadioButton");
			// Photo mode is select number 3, and a face click must not switch it to two-tone.
			Assert.Equal(3, Data.paintSelect);

			Face(1);

			Assert.True(Get<RadioButton>("allRadioButton").Checked);
			Assert.False(Get<RadioButton>("twotoneRadioButton").Checked);
			Assert.Equal(3, Data.paintSelect);
		}

		[Fact]
		public void PatternTiles_RepeatWithoutCutOffs()
		{
			Click("pattCheck");
			int ground = Color.White.ToArgb(), ink = Color.Black.ToArgb();

			SelectPattern(1, 20);
			Image tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			// Pattern (1, 20) has ink at row 6 and ground at row 15 of column 5.
			Assert.Equal(ink, Argb(tile, 5, 6));
			Assert.Equal(ground, Argb(tile, 5, 15));

			SelectPattern(2, 1);
			tile = Get<PictureBox>("patternImgBox").BackgroundImage;
			// Pattern (2, 1) is a 12 by 24 tile, and ink reaches row 22 near its bottom.
			Assert.Equal(new Size(12, 24), tile.Size);
			Assert.Equal(ink, Argb(tile, 2, 22));
		}
	}
}
