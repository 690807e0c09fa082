/*
 * Checks that values set in the form reach the result. The scrolled angle survives a face click,
 * and gradient type and colour swaps keep the preview, dial and position in step. Moved text
 * reaches the stamp, the text check survives a style click, a photo turn changes the piece length
 * in one remake, and edit undo restores tile, backup and piece.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>Gradient angle, text on the stamp, photo turn and edit undo: values that did not reach the result (issue 10).</summary>
	public class ValueSlipTests : FormTest
	{
		Label AngleLabel => Get<Label>("angleLabel");

		Image Preview => Get<PictureBox>("gradetionPictureBox").Image;

		[Fact]
		public void ScrolledAngle_IsKeptWhenTheFaceListIsClicked()
		{
			Click("gradeCheck");
			// Step 6 is 6·15 = 90 degrees.
			Get<HScrollBar>("hScrollBar").Value = 6;

			Face(1);

			Assert.Equal(90, Data.gradeAngle);
			Assert.Equal("90", AngleLabel.Text);
		}

		[Fact]
		public void GradientTypeAndSwap_LeavePreviewDialAndDataInStep()
		{
			Click("gradeCheck");
			Get<HScrollBar>("hScrollBar").Value = 7;
			// After the symmetric type is chosen, the angle reads 0 even though step 7 was set.
			// Two swaps must restore the preview pixel for pixel.
			Get<RadioButton>("symetoryRadioButton").PerformClick();
			int[] preview = Pixels(Preview);
			Click("C1C2ChengeButton");
			Click("C1C2ChengeButton");
			Assert.Equal(preview, Pixels(Preview));
			Assert.Equal("0", AngleLabel.Text);
			Assert.Equal(0, Data.gradeAngle);

			Get<RadioButton>("centerRadioButton").PerformClick();
			// Point (2, 2) lies in the top-left cell, position code 1, which the swap must keep.
			Mouse("posSelectPanel", "OnMouseClick", 2, 2);
			Click("C1C2ChengeButton");
			Assert.Equal("1", Get<Label>("gradetionPosLabel").Text);
			Assert.Equal(1, Data.gradePost);
		}

		[Fact]
		public void MovedText_IsStampedOnTheStrip()
		{
			Get<TextBox>("textBox").Text = "TAPE";
			Click("strCheck");
			PickColor("strColorButton", Color.Red);
			Remake();
			for (int i = 0; i < 4; i++)
				Click("strRightMoveButton");

			// After the stamp at row 200, the search covers rows 200 to 259 and columns 0 to 1099
			// for a clearly red pixel.
			Stamp(200);

			Assert.Contains(Enumerable.Range(200, 60).SelectMany(y => Enumerable.Range(0, 1100).Select(x => Sheet.GetPixel(x, y))),
				c => c.R > 200 && c.G < 80 && c.B < 80);
		}

		[Fact]
		public void TextCheck_StaysInStepWhenAStyleIsClicked()
		{
			Get<TextBox>("textBox").Text = "AB";
			Click("strCheck");

			Click("paintCheck");

			Assert.True(Data.StrEnabled);
			Assert.True(Get<CheckBox>("strCheck").Checked);
		}

		[Fact]
		public void PhotoTurn_OneRemakeGivesThePieceOfTheNewLength()
		{
			Click("picRadioButton");
			AnswerFile(TempPng(400, 100, Color.Red));
			Click("pictureLoadButton");

			Click("picLeftButton");
			Remake();
			// Width is millimetres times 100 per inch over 25.4 mm per inch, truncated. The turned
			// 3.75 mm gives 14 pixels, and the regular 60 mm gives 236.
			Assert.Equal((int)(3.75f * 100f / 25.4f), Piece.Width);

			Click("picRegularButton");
			Remake();
			Assert.Equal((int)(60f * 100f / 25.4f), Piece.Width);
		}

		[Fact]
		public void EditUndo_ReturnsTheTileAndThePiece()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			Click("editButton");
			int[] tile = Pixels(Get<PictureBox>("patternImgBox").BackgroundImage);
			PickColor("chengeColorButton", Color.Blue);
			Click("paintButton");
			// A blue fill at (15, 15) is undone before OK. The tile, the backup box and the remade
			// piece must then all be free of blue.
			Mouse("editPictureBox", "OnMouseClick", 15, 15);

			Click("undoButton");
			Click("OKButton");
			Remake();

			Assert.Equal(tile, Pixels(Get<PictureBox>("patternImgBox").BackgroundImage));
			Assert.Equal(tile, Pixels(Get<PictureBox>("backupPattBox").Image));
			Assert.DoesNotContain(Color.Blue.ToArgb(), Pixels(Piece));
		}
	}
}
