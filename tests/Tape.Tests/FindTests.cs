/*
 * Checks edge cases of Form1 through the FormTest helpers. These are files that do not decode as
 * images, a photo too wide for the longest tape, a photo turn before any photo is loaded, a
 * pattern colour swap with a transparent ground, and mouse moves that must dispose the bitmaps
 * they replace. Each dialog is answered by a timer that is armed before the call that opens it and
 * blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>Crashes, a lost colour and images that were never let go (issue 17).</summary>
	public class FindTests : FormTest
	{
		[Fact]
		public void FilesThatAreNotImages_AreWarnedAboutWhenOpenedOrLoaded()
		{
			// The name ends in .png but the content is text, so only decoding can reject the file.
			string text = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".png");
			File.WriteAllText(text, "not an image");
			Image sheet = Sheet;
			// The outer answer arms a second timer for the warning box and then confirms the file,
			// so both answers are in place before the menu call blocks in its modal loop.
			Answer(f => { AnswerBox(DialogResult.OK); TypeFileName(f, text); });
			Menu("開くToolStripMenuItem");
			Assert.Equal("警告", boxCaption);
			// Assert.Same shows that the sheet bitmap was not replaced by a failed load.
			Assert.Same(sheet, Sheet);

			boxCaption = null;
			Answer(f => { AnswerBox(DialogResult.OK); TypeFileName(f, text); });
			Click("pictureLoadButton");
			Assert.Equal("警告", boxCaption);
			Assert.False(Data.PicEnabled);
		}

		[Fact]
		public void Photo_WiderThanTheLongestTape_GivesTheLongestTape()
		{
			Click("picRadioButton");
			AnswerFile(TempPng(400, 10, Color.Red));
			Click("pictureLoadButton");
			Assert.Equal(285m, Get<NumericUpDown>("lengthNumeric").Value);

			Remake();

			// Piece pixels are millimetres × 100 / 25.4, truncated: 285 × 100 / 25.4 = 1122.05,
			// which gives 1122.
			Assert.Equal((int)(285f * 100f / 25.4f), Piece.Width);
		}

		[Fact]
		public void RegularTurn_BeforeAPhotoIsLoaded_LeavesAPieceToMake()
		{
			Click("picRadioButton");
			Click("picRegularButton");

			Remake();

			// The style stays photo (3), and the preview box still holds an image for Remake to
			// use.
			Assert.Equal(3, Data.paintSelect);
			Assert.NotNull(Get<PictureBox>("pictureImgBox").Image);
		}

		[Fact]
		public void PatternSwap_WithATransparentGround_MovesTheGroundColourToTheInk()
		{
			Click("pattCheck");
			SelectPattern(1, 0);
			PickColor("patternColor1SetButton", Color.Yellow);
			Click("transCheckBox");

			Click("FBChengeButton");

			Assert.Equal(Color.Yellow.ToArgb(), Color.FromArgb(Data.patternColor2Panel_R, Data.patternColor2Panel_G, Data.patternColor2Panel_B).ToArgb());
			// Tile pixel (5,1) is ink in pattern 0, which is black by default until the swap hands
			// it the former ground colour.
			Assert.Equal(Color.Yellow.ToArgb(), Argb(Get<PictureBox>("patternImgBox").BackgroundImage, 5, 1));
		}

		[Fact]
		public void MouseMoves_LetGoOfTheImagesTheyReplace()
		{
			Image grid = Get<PictureBox>("DrawShowBox").BackgroundImage;
			Mouse("DrawShowBox", "OnMouseMove", 300, 100);
			// Reading Width on a disposed GDI+ image throws ArgumentException, so this shows that
			// the old grid was disposed.
			Assert.Throws<ArgumentException>(() => grid.Width);

			Click("pattCheck");
			Click("editButton");
			Mouse("editPictureBox", "OnMouseMove", 30, 40);
			Image lines = Get<PictureBox>("editPictureBox").Image;
			// The first move lays guide lines over the editor, and this second move must dispose
			// that image when it replaces it.
			Mouse("editPictureBox", "OnMouseMove", 31, 40);
			Assert.Throws<ArgumentException>(() => lines.Width);
		}
	}
}
