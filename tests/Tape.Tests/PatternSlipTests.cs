using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	/// <summary>The pattern check box and 一面（全体）: settings that never reached the piece (issue 9).</summary>
	public class PatternSlipTests : FormTest
	{
		[Fact]
		public void WholeTape_CanBeChosenAgainAfterTwoTone()
		{
			Get<RadioButton>("twotoneRadioButton").PerformClick();
			PickColor("overColorButton", Color.Red);
			Remake();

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

			Face(1);

			Assert.True(Get<CheckBox>("gradeCheck").Checked);
			Assert.Equal(1, Data.paintSelect);
		}
	}
}
