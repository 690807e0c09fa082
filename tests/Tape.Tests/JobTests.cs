using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Tape.Tests
{
	public class JobTests : FormTest
	{
		[Fact]
		public void Start_ShowsTheMainWindowWithGridDialAndPiece()
		{
			Assert.True(form.Visible);
			Assert.NotNull(Get<MenuStrip>("menuStrip1"));
			Assert.Equal(4, Get<TabControl>("tabControl").TabCount);
			Image grid = Get<PictureBox>("DrawShowBox").BackgroundImage;
			Assert.Equal(Color.LightPink.ToArgb(), Pixel(grid, 39, 200).ToArgb());
			Assert.NotNull(Get<Panel>("roundSelectPanel").BackgroundImage);
			Image piece = Get<PictureBox>("workPictureBox").Image;
			Assert.Equal(Color.White.ToArgb(), Pixel(piece, 10, 10).ToArgb());
		}
	}
}
