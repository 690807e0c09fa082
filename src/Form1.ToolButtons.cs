/*
 * Turns the form's button, list, numeric and mouse input into fields of tapeData, then redraws
 * through shared helpers such as PatChenge, DrawBar, RectSet, DrawPieceTape and DrawStr. The face
 * being edited comes from selectFace: 0 and 1 act on the upper settings (patternNo, pattSize,
 * pattRotate) and larger values act on the under settings, with pattern backups going to
 * backupPattBox.Image or backupPattBox.BackgroundImage to match. The text handlers update tapeData
 * and call DrawStr, which renders in millimetres into strPictureBox's bitmap. The pattern editor
 * shows patternImgBox.BackgroundImage three times larger in editPictureBox, and maps each click
 * back by dividing by three before drawing a line or flood filling the real-size pattern.
 * lineWork, lineStart and paintWork keep the editor state between clicks.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace Tape
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		//----------------- ボタンのイベント系 ------------------------
		private void PicRadioButton_Click(object sender, System.EventArgs e)
		{
			// ResetCheck runs first and picture mode is switched on after it. Picture mode also
			// forces single-face mode: "all" is checked and two-tone is cleared.
			ResetCheck();
			this.picRadioButton.Checked = true;
			this.tapeData.PicEnabled = true;
			this.allRadioButton.Checked = true;
			this.twotoneRadioButton.Checked = false;
			// The picture box background takes the all-face colour from tapeData.
			this.pictureImgBox.BackColor = Color.FromArgb(this.tapeData.allFaceColorPanel_R, 
				this.tapeData.allFaceColorPanel_G,
				this.tapeData.allFaceColorPanel_B); 
			this.tapeData.paintSelect = 3;
		}

		/// <summary>
		/// Toggles text display. It refuses to enable text while the text box is empty.
		/// </summary>
		private void StrCheck_Click(object sender, System.EventArgs e)
		{
			if(this.textBox.Text == "")
			{
				MessageBox.Show("文字を入力してください。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
				// With no text, the check box is forced off and StrEnabled is left as it was.
				this.strCheck.Checked = false;
			}
			else
			{
				// The new state comes from tapeData.StrEnabled and is written to both the flag and
				// the check box, so the two stay in step whatever the control did on its own.
				if(this.tapeData.StrEnabled == false)
				{
					this.strCheck.Checked = true;
					this.tapeData.StrEnabled = true;
				}
				else
				{
					this.strCheck.Checked = false;
					this.tapeData.StrEnabled = false;
				}
				// The font is copied from fontDialog on every toggle, so the last font picked
				// there applies.
				this.tapeData.StrFont = this.fontDialog.Font;
				this.savePieceImgBox.BackgroundImage = this.workPictureBox.Image;
			}
		}

		/// <summary>
		/// Swaps the two gradient colours through a temporary. The swapped RGB triples are then
		/// stored into the upper or under gradient fields, chosen by selectFace.
		/// </summary>
		private void C1C2ChengeButton_Click(object sender, System.EventArgs e)
		{
			Color changeColor;

			changeColor = gradetionColor1Panel.BackColor;
			gradetionColor1Panel.BackColor = gradetionColor2Panel.BackColor;
			gradetionColor2Panel.BackColor = changeColor;

			// selectFace 0 and 1 both count as the upper face here, as in every handler in this
			// file.
			if(this.selectFace <= 1)					//表面
			{
				this.tapeData.gradeColor1Panel_R = this.gradetionColor1Panel.BackColor.R;
				this.tapeData.gradeColor1Panel_G = this.gradetionColor1Panel.BackColor.G;
				this.tapeData.gradeColor1Panel_B = this.gradetionColor1Panel.BackColor.B;
				this.tapeData.gradeColor2Panel_R = this.gradetionColor2Panel.BackColor.R;
				this.tapeData.gradeColor2Panel_G = this.gradetionColor2Panel.BackColor.G;
				this.tapeData.gradeColor2Panel_B = this.gradetionColor2Panel.BackColor.B;
			}
			else										//裏面
			{
				this.tapeData.underGradeColor1Panel_R = this.gradetionColor1Panel.BackColor.R;
				this.tapeData.underGradeColor1Panel_G = this.gradetionColor1Panel.BackColor.G;
				this.tapeData.underGradeColor1Panel_B = this.gradetionColor1Panel.BackColor.B;
				this.tapeData.underGradeColor2Panel_R = this.gradetionColor2Panel.BackColor.R;
				this.tapeData.underGradeColor2Panel_G = this.gradetionColor2Panel.BackColor.G;
				this.tapeData.underGradeColor2Panel_B = this.gradetionColor2Panel.BackColor.B;
			}

			// This runs after the tapeData fields are written, so it sees the swapped colours.
			this.InitializeGradetion();
		}


		//---------------ⅢⅢパターン選択ⅢⅢ----------------
		private void PatternListBox1_Click(object sender, System.EventArgs e)
		{
			// The flag is set before the try, so it stays true even when nothing is selected and
			// the block throws.
			this.tapeData.patternEnabled = true;
			try
			{
				// The three lists share one pattern numbering: list 1 uses its index as is, list 2
				// adds 41 and list 3 adds 69. For example, the third item of list 2 (index 2)
				// gives pattern 43.
				if(this.selectFace <= 1)
				{
					// SelectedItems[0] throws when no item is selected. The empty catch then
					// leaves the previous number and skips PatChenge.
					this.tapeData.patternNo = this.patternListBox1.SelectedItems[0].Index;
					// OVSelect is set before PatChenge: false for the upper face, true for the
					// under face.
					this.OVSelect = false;
					this.PatChenge();
					// The upper-face backup is kept in backupPattBox.Image and the under-face
					// backup in its BackgroundImage, the same split used by the editor handlers
					// below.
					this.backupPattBox.Image = this.patternImgBox.BackgroundImage;
				}
				else
				{
					this.tapeData.underPatternNo = this.patternListBox1.SelectedItems[0].Index;
					this.OVSelect = true;
					this.PatChenge();
					this.backupPattBox.BackgroundImage = this.patternImgBox.BackgroundImage;
				}
			}
			catch(Exception){ }
		}

		private void PatternListBox2_Click(object sender, System.EventArgs e)
		{
			this.tapeData.patternEnabled = true;
			try
			{
				if(this.selectFace <= 1)
				{
					// Index 0 of this list maps to pattern 41.
					this.tapeData.patternNo = this.patternListBox2.SelectedItems[0].Index + 41;
					this.OVSelect = false;
					this.PatChenge();
					this.backupPattBox.Image = this.patternImgBox.BackgroundImage;
				}
				else
				{
					this.tapeData.underPatternNo = this.patternListBox2.SelectedItems[0].Index + 41;
					this.OVSelect = true;
					this.PatChenge();
					this.backupPattBox.BackgroundImage = this.patternImgBox.BackgroundImage;
				}
			}
			catch(Exception){ }
		}
		private void PatternListBox3_Click(object sender, System.EventArgs e)
		{
			this.tapeData.patternEnabled = true;
			try
			{
				if(this.selectFace <= 1)
				{
					// Index 0 of this list maps to pattern 69.
					this.tapeData.patternNo = this.patternListBox3.SelectedItems[0].Index + 69;
					this.OVSelect = false;
					this.PatChenge();
					this.backupPattBox.Image = this.patternImgBox.BackgroundImage;
				}
				else
				{
					this.tapeData.underPatternNo = this.patternListBox3.SelectedItems[0].Index + 69;
					this.OVSelect = true;
					this.PatChenge();
					this.backupPattBox.BackgroundImage = this.patternImgBox.BackgroundImage;
				}
			}
			catch(Exception){ };
		}

		/// <summary>
		/// Shrinks the pattern by one track level. A pattern number of -1 means none is chosen for
		/// the face being edited, and only a warning is shown.
		/// </summary>
		private void LeftButton_Click(object sender, System.EventArgs e)
		{
			if(this.tapeData.patternNo == -1 && this.selectFace <= 1)
			{
				MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			else if(this.tapeData.underPatternNo == -1 && this.selectFace > 1)
			{
				MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			else
			{
				// level is clamped at 0. For example, a level of 0 becomes -1 and is set back to
				// 0, so the size stays at its smallest step.
				this.level--;
				if(this.level <= 0)
				{
					this.level = 0;
				}
				if(this.selectFace <= 1)
				{
					// The level is turned into a size by PattSizeFromTrackBar and stored for the
					// face being edited, then DrawBar redraws.
					this.tapeData.pattSize = this.PattSizeFromTrackBar(level);
				}
				else
				{
					this.tapeData.underPattSize = this.PattSizeFromTrackBar(level);
				}
				this.DrawBar();
			}
		}

		/// <summary>
		/// Grows the pattern by one level, with the same -1 guards as LeftButton_Click.
		/// </summary>
		private void RightButton_Click(object sender, System.EventArgs e)
		{
			if(this.tapeData.patternNo == -1 && this.selectFace <= 1)
			{
				MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			else if(this.tapeData.underPatternNo == -1 && this.selectFace > 1)
			{
				MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			else
			{
				this.level++;
				// level is clamped at segment. For example, with segment 10, level 10 becomes 11
				// and is set back to 10.
				if(this.level > this.segment)
				{
					this.level = this.segment;
				}
				if(this.selectFace <= 1)
				{
					this.tapeData.pattSize = this.PattSizeFromTrackBar(level);
				}
				else
				{
					this.tapeData.underPattSize = this.PattSizeFromTrackBar(level);
				}
				this.DrawBar();
			}
		}

		private void WidthNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// The tape width is also kept as the height of tapeSizeF, whose own width is left as
			// it was. RectSet runs after both are updated.
			this.tapeData.width  = (float)this.widthNumeric.Value;
			tapeSizeF = new SizeF(this.tapeSizeF.Width, this.tapeData.width);
			this.RectSet();
		}

		private void LengthNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// Length changes go only to tapeData before RectSet, and tapeSizeF is not touched.
			this.tapeData.length = (float)this.lengthNumeric.Value;
			this.RectSet();
		}

		//------------ 外目内目選択 ----------------
		private void AllRadioButton_Click(object sender, System.EventArgs e)
		{
			// "All" mode always selects faceList index 0 before PaintSelectSet and DataToObject
			// read it.
			this.faceList.SelectedIndex = 0;
			this.PaintSelectSet();
			this.DataToObject();
		}

		private void TwotoneRadioButton_Click(object sender, System.EventArgs e)
		{
			// Two-tone moves the list to index 1 only from index 0, so an index of 2 is kept.
			if(this.faceList.SelectedIndex == 0)
			{
				this.faceList.SelectedIndex = 1;
			}
			this.PaintSelectSet();
			this.DataToObject();
		}

		//------------ 切りメ種類選択全半切り
		private void HalfCheckBox_Click(object sender, System.EventArgs e)
		{
			// The three cut check boxes behave like radio buttons: each click sets its own box,
			// clears the other two and stores cutType 0, 1 or 2.
			this.halfCheckBox.Checked = true;
			this.oneCheckBox.Checked = false;
			this.twoCheckBox.Checked = false;
			this.tapeData.cutType    = 0;
		}

		private void OneCheckBox_Click(object sender, System.EventArgs e)
		{
			this.halfCheckBox.Checked = false;
			this.oneCheckBox.Checked = true;
			this.twoCheckBox.Checked = false;
			this.tapeData.cutType    = 1;
		}
		
		private void TwoCheckBox_Click(object sender, System.EventArgs e)
		{
			this.halfCheckBox.Checked = false;
			this.oneCheckBox.Checked = false;
			this.twoCheckBox.Checked = true;
			this.tapeData.cutType    = 2;
		}

		//------------ ﾊﾟﾀｰﾝ回転の処理 -----------------
		private void RotateUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Snaps the rotation to 15-degree steps for the face being edited. It is refused with
			// a warning while that face has no pattern.
			if(this.tapeData.patternNo == -1 && this.selectFace <= 1)
			{
				MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			else if(this.tapeData.underPatternNo == -1 && this.selectFace > 1)
			{
				MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", 
					MessageBoxButtons.OK, MessageBoxIcon.Exclamation); 
			}
			else
			{
				if(this.selectFace <= 1)
				{
					// The control shows the negated angle. The value is negated, divided by 15,
					// truncated toward zero by the int cast and multiplied by 15, then written
					// back negated. For example, 40 gives -2.67, then -2, so -30 is stored and the
					// control shows 30. Writing 30 raises the event once more, and 30 maps to
					// itself, so the next pass changes nothing.
					this.tapeData.pattRotate = (int)(this.rotateUpDown.Value * (-1) / 15) * 15;
					this.rotateUpDown.Value = (decimal)this.tapeData.pattRotate * (-1);
				}
				else
				{
					this.tapeData.underPattRotate = (int)(this.rotateUpDown.Value * (-1) / 15) * 15;
					this.rotateUpDown.Value = (decimal)this.tapeData.underPattRotate * (-1);
				}
			}
		}

		//-------------- 画像をProgramに取り込む -----------
		private void PictureLoadButton_Click(object sender, System.EventArgs e)
		{

			// The first filter entry accepts any file, so a file that is not an image can be
			// chosen here and is caught below.
			this.picOpenFileDialog.Filter = "全てのファイル|*.*|BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";
			DialogResult result = this.picOpenFileDialog.ShowDialog();
			if(result == DialogResult.OK)
			{
				if(this.picOpenFileDialog.FileName != "")
				{
					if(System.IO.File.Exists(picOpenFileDialog.FileName))
					{
						try
						{
							this.pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
							this.tapeData.PicFileName = this.picOpenFileDialog.FileName;
							// The same file is loaded twice: into pictureImgBox, which the rotate
							// buttons change, and into orijinalPictureBox, which keeps the
							// unrotated picture for the regular button.
							this.pictureImgBox.Image = new Bitmap(this.tapeData.PicFileName);
							// The length below follows the aspect ratio of the picture just loaded.
							int workWidth  = this.pictureImgBox.Image.Width;
							int workHeight = this.pictureImgBox.Image.Height;
							this.orijinalPictureBox.Image = new Bitmap(this.tapeData.PicFileName);
							this.tapeData.PicEnabled = true;

							// For example, with a width of 12 and an 800 by 200 picture, the
							// length becomes 12 * 4 = 48. If PicRotate is not 0, the ratio is
							// inverted and the length becomes 3.
							if(this.tapeData.PicRotate == 0)
							{
								this.tapeData.length = this.tapeData.width * ((float)workWidth / workHeight);
							}
							else
							{
								this.tapeData.length = this.tapeData.width * ((float)workHeight / workWidth);
							}
							// The control takes no value outside its Minimum..Maximum range, so the
							// length is kept within it.
							this.tapeData.length = Math.Min(Math.Max(this.tapeData.length, (float)this.lengthNumeric.Minimum), (float)this.lengthNumeric.Maximum);
							// Assigning Value raises the control's ValueChanged event when the
							// value differs.
							this.lengthNumeric.Value = (decimal)this.tapeData.length;
							// The picture rectangle starts at the origin and spans length by
							// width.
							this.picRectF = new RectangleF(0,0,
								this.tapeData.length, this.tapeData.width);
						}
						catch(ArgumentException)
						{
							// A file that is not an image is warned about, as 開く does.
							MessageBox.Show("画像を読み込みできませんでした。", "警告",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}
					else
					{
						MessageBox.Show(this.picOpenFileDialog.FileName + "が存在しません。", "画像未確認警告", 
							MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					}
				}
			}
		}

		//--------------- 画像の回転ボタン類の処理 ------------------
		public void PicRotateButtonReset()
		{
			this.picRegularButton.BackColor = Color.Transparent;
			this.picLeftButton.BackColor    = Color.Transparent;
		}

		/// <summary>
		/// Highlights the chosen rotate button in RosyBrown, sets the arrow icon and changes the
		/// picture. 0 restores the original and 1 turns the shown picture a quarter turn.
		/// </summary>
		private void PicRotateButtonSet(int number)
		{
			// This copy only sets the size that case 1 swaps. Case 1 turns whatever is shown now,
			// so each left click turns the picture a further quarter turn.
			Bitmap rotateBitmap = new Bitmap(this.pictureImgBox.Image);
			Graphics graphics = Graphics.FromImage(rotateBitmap);

			this.PicRotateButtonReset();

			switch(number)
			{
				case 0: //regular button
					this.picRegularButton.BackColor = Color.RosyBrown;
					this.ArrowPicImg.Image          = this.imageList32.Images[0];
					// Before a photo is loaded there is no original, and the box keeps its image.
					if(this.orijinalPictureBox.Image != null)
						this.pictureImgBox.Image        = this.orijinalPictureBox.Image;
					break;
				case 1: //left button
					this.picLeftButton.BackColor     = Color.RosyBrown;
					this.ArrowPicImg.Image           = this.imageList32.Images[1];
					// Width and height are swapped for the quarter turn. The first Graphics is
					// released before graphics is reassigned; the last one is disposed below.
					graphics.Dispose();
					rotateBitmap = new Bitmap(rotateBitmap.Height,rotateBitmap.Width);
					graphics     = Graphics.FromImage(rotateBitmap);
					// The three points are where the source's upper-left, upper-right and
					// lower-left corners go. Upper-left goes to bottom-left, upper-right to
					// top-left and lower-left to bottom-right, so the top edge runs up the left
					// side: a quarter turn counterclockwise.
					graphics.DrawImage(this.pictureImgBox.Image,new Point[]
						{ new Point( 0,rotateBitmap.Height), new Point(0,0), 
						  new Point(rotateBitmap.Width,rotateBitmap.Height) });
					this.pictureImgBox.Image         = rotateBitmap;
					break;
				// Any other number only highlights the regular button and leaves the image as it
				// is.
				default:
					this.picRegularButton.BackColor = Color.RosyBrown;
					this.ArrowPicImg.Image          = this.imageList32.Images[0];					
					break;
			}
			graphics.Dispose();
		}

		private void PicRegularButton_Click(object sender, System.EventArgs e)
		{
			this.PicRotateButtonSet(0);
		}

		private void PicLeftButton_Click(object sender, System.EventArgs e)
		{
			this.PicRotateButtonSet(1);
		}

		//----------------- 文字描画の処理 -------------------
		public void DrawStr()
		{
			// The text layer is a fresh transparent bitmap sized like workPictureBox's image, so
			// the old text is not drawn over.
			Bitmap drawBitmap = new Bitmap(this.workPictureBox.Image.Width,
				this.workPictureBox.Image.Height);
			// The text drawn before is let go, unless it is the photo box's bitmap, which the two
			// boxes share from the start.
			Image lastImage = this.strPictureBox.Image;
			this.strPictureBox.Image = drawBitmap;
			if(lastImage != this.pictureImgBox.Image)
			{
				lastImage.Dispose();
			}
			Graphics graphics = Graphics.FromImage(strPictureBox.Image);
			// Millimetre units make StrPointF, StrShadowDot and the 0.3 frame offsets all lengths
			// in mm.
			graphics.PageUnit = GraphicsUnit.Millimeter;
			graphics.PageScale = 1.0f;
			Brush brushStr,brushShadow,brushFrame;
			brushStr = new SolidBrush(Color.FromArgb(this.tapeData.StrColorPanel_R,
				this.tapeData.StrColorPanel_G,
				this.tapeData.StrColorPanel_B));
			brushShadow = new SolidBrush(Color.FromArgb(this.tapeData.StrShadowColorPanel_R,
				this.tapeData.StrShadowColorPanel_G,
				this.tapeData.StrShadowColorPanel_B));
			brushFrame = new SolidBrush(Color.FromArgb(this.tapeData.StrFrameColorPanel_R,
				this.tapeData.StrFrameColorPanel_G,
				this.tapeData.StrFrameColorPanel_B));

			// StrSize is measured in the same mm units. The right and down move buttons compare it
			// with the tape length and width.
			this.tapeData.StrSize = graphics.MeasureString(
				this.tapeData.Str, this.tapeData.StrFont);

			StringFormat stringFormat = new StringFormat();
			stringFormat.LineAlignment = StringAlignment.Near;

			// Drawing order matters: the shadow goes first, the frame next and the main text last,
			// so the text sits on top.
			if(this.tapeData.StrShadowEnabled == true)
			{
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushShadow, 
					this.tapeData.StrPointF.X + this.tapeData.StrShadowDot, 
					this.tapeData.StrPointF.Y + this.tapeData.StrShadowDot,
					stringFormat);
			}
			// The frame is made by drawing the text eight times, shifted 0.3 mm in each straight
			// and diagonal direction. The main text is then drawn over them and leaves an outline.
			if(this.tapeData.StrFrameEnabled == true)
			{
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X - 0.3f, 
					this.tapeData.StrPointF.Y,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X, 
					this.tapeData.StrPointF.Y - 0.3f,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X + 0.3f, 
					this.tapeData.StrPointF.Y,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X, 
					this.tapeData.StrPointF.Y + 0.3f,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X + 0.3f, 
					this.tapeData.StrPointF.Y + 0.3f,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X - 0.3f, 
					this.tapeData.StrPointF.Y - 0.3f,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X + 0.3f, 
					this.tapeData.StrPointF.Y - 0.3f,
					stringFormat);
				graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushFrame, 
					this.tapeData.StrPointF.X - 0.3f, 
					this.tapeData.StrPointF.Y + 0.3f,
					stringFormat);
			}
			graphics.DrawString(this.tapeData.Str, this.tapeData.StrFont, brushStr, 
				this.tapeData.StrPointF);
			graphics.Dispose();
			brushStr.Dispose();
			brushShadow.Dispose();
			brushFrame.Dispose();
			stringFormat.Dispose();
		}

		//------------------ 文字列入力の処理 -----------------
		private void TextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Each text change is stored and redrawn at once.
			this.tapeData.Str = this.textBox.Text;
			this.DrawStr();
		}

		//------------------ フォントの設定  ----------------
		private void FontSetButton_Click(object sender, System.EventArgs e)
		{
			this.fontDialog.ShowDialog();
			this.tapeData.StrFont = this.fontDialog.Font;
			this.DrawStr();
		}

		//------------------ FrameCheckの処理 ----------------
		private void FrameCheck_Click(object sender, System.EventArgs e)
		{
			// Same toggle pattern as the text check: the flag decides, and the check box follows
			// it before the text is redrawn.
			if(this.tapeData.StrFrameEnabled == false)
			{
				this.frameCheck.Checked = true;
				this.tapeData.StrFrameEnabled = true;
			}
			else
			{
				this.frameCheck.Checked = false;
				this.tapeData.StrFrameEnabled = false;
			}	
			this.DrawStr();
		}

		//------------------ shadowCheckの処理 ------------------
		private void ShadowCheck_Click(object sender, System.EventArgs e)
		{
			if(this.tapeData.StrShadowEnabled == false)
			{
				this.shadowCheck.Checked = true;
				this.tapeData.StrShadowEnabled = true;
			}
			else
			{
				this.shadowCheck.Checked = false;
				this.tapeData.StrShadowEnabled = false;
			}	
			this.DrawStr();
		}

		//------------------ シャドーＮｕｍｅｒｉｃ調整 ---------------
		private void ShadowNumeric_ValueChanged(object sender, System.EventArgs e)
		{
			// The shadow offset is in mm and is added to both X and Y in DrawStr.
			this.tapeData.StrShadowDot = (float)this.shadowNumeric.Value;
			this.DrawStr();
		}


		//------------------  文字操作ボタン類 -------------------
		private void StrUpMoveButton_Click(object sender, System.EventArgs e)
		{
			// Moves the text up 0.5 mm, clamped at 0.
			this.tapeData.StrPointF.Y -= 0.5f;
			if(this.tapeData.StrPointF.Y < 0)
			{
				this.tapeData.StrPointF.Y = 0;
			}
			// strMove is true only while DrawPieceTape runs. DrawStr then draws the text at its
			// new place.
			this.strMove = true;
			this.DrawPieceTape();
			this.strMove = false;
			this.DrawStr();
		}

		private void StrRightMoveButton_Click(object sender, System.EventArgs e)
		{
			this.tapeData.StrPointF.X += 0.5f;
			// The right move is rejected when the text would reach the tape length, and the step
			// is taken back.
			if((this.tapeData.StrPointF.X + this.tapeData.StrSize.Width) >= this.tapeData.length)
			{
				this.tapeData.StrPointF.X -= 0.5f;
			}
			else
			{
				this.strMove = true;
				this.DrawPieceTape();
				this.strMove = false;
				this.DrawStr();
			}
		}

		private void StrDownMovrButton_Click(object sender, System.EventArgs e)
		{
			this.tapeData.StrPointF.Y += 0.5f;
			// The down move has the same edge check against the width, and a rejected step is
			// taken back too.
			if((this.tapeData.StrPointF.Y + this.tapeData.StrSize.Height) >= this.tapeData.width)
			{
				this.tapeData.StrPointF.Y -= 0.5f;
			}
			else
			{
				this.strMove = true;
				this.DrawPieceTape();
				this.strMove = false;
				this.DrawStr();
			}
		}

		private void StrLeftMoveButton_Click(object sender, System.EventArgs e)
		{
			this.tapeData.StrPointF.X -= 0.5f;
			// The left move is clamped at 0 instead of being rejected, so the redraw below runs
			// even when nothing moved.
			if(this.tapeData.StrPointF.X < 0)
			{
				this.tapeData.StrPointF.X = 0;
			}
			this.strMove = true;
			this.DrawPieceTape();
			this.strMove = false;
			this.DrawStr();
		}

		private void StrCenterMoveButton_Click(object sender, System.EventArgs e)
		{
			// Puts the text back at the origin (0, 0). The Point is converted to a PointF.
			this.tapeData.StrPointF = new Point(0,0);
			this.strMove = true;
			this.DrawPieceTape();
			this.strMove = false;
			this.DrawStr();
		}

		/// <summary>
		/// Only toggles lineEnabled and its check box; nothing is redrawn here.
		/// </summary>
		private void LineCheck_Click(object sender, System.EventArgs e)
		{
			if(this.tapeData.lineEnabled == false)
			{
				this.lineCheck.Checked = true;
				this.tapeData.lineEnabled = true;
			}
			else
			{
				this.lineCheck.Checked = false;
				this.tapeData.lineEnabled = false;
			}	
		}


		//-------------------- 編集機能 -------------------------
		private void EditButton_Click(object sender, System.EventArgs e)
		{
			// Opens the pattern editor with a copy of the current pattern scaled three times, and
			// takes snapshots for the face being edited.
			this.editPanel.Visible = true;
			//編集用の画像は、もとの横幅×縦幅を３倍に・・・解像度100
			Bitmap editBitmap = new Bitmap(this.patternImgBox.BackgroundImage.Width*3,
				this.patternImgBox.BackgroundImage.Height*3);
			editBitmap.SetResolution(100.0f,100.0f);
			this.editPictureBox.BackgroundImage = editBitmap; //背景に・・・
			this.editPictureBox.Size = editBitmap.Size; 
			this.editPatPanel.Size = editBitmap.Size;
			Graphics graphics = Graphics.FromImage(editBitmap);
			graphics.PageUnit = GraphicsUnit.Pixel;
			graphics.PageScale = 1.0f;
					
			//現在のパターンをコピーして・・・
			Rectangle rectBefore = new Rectangle(0,0,
				this.patternImgBox.BackgroundImage.Width, this.patternImgBox.BackgroundImage.Height);
			Rectangle rectAfter  = new Rectangle(0,0,editBitmap.Width,editBitmap.Height);
			// The whole pattern is drawn into a rectangle three times its size.
			graphics.DrawImage(this.patternImgBox.BackgroundImage,
				rectAfter,rectBefore,GraphicsUnit.Pixel);
					
			//元のパターンを保持
			if(this.selectFace <= 1)
			{
				this.backupPattBox.Image = this.patternImgBox.BackgroundImage;
				this.OVPattEdit = true;
			}
			else
			{
				this.backupPattBox.BackgroundImage = this.patternImgBox.BackgroundImage;
				this.UNPattEdit = true;
			}

			//⇅⇅⇅はじめの状態・・・
			graphics.Dispose();
			// savePieceImgBox and savePattImage hold the starting images. The line, paint and
			// click handlers take the same snapshots again.
			this.savePieceImgBox.Image = this.editPictureBox.BackgroundImage;
			this.savePattImage = this.patternImgBox.BackgroundImage;

			//パターン表示の前にこれが必要です…
			if(this.pattCheck.Checked == false)
			{
				this.pattCheck.Checked = true;
				this.ResetCheck();
				this.selectFace = this.faceList.SelectedIndex;
				
				switch(selectFace)
				{
					case 0:
						this.tapeData.paintEnabled        = false;
						this.tapeData.gradeEnabled        = false;
						this.tapeData.patternEnabled      = true;
						break;
					case 1:
						this.tapeData.paintEnabled        = false;
						this.tapeData.gradeEnabled        = false;
						this.tapeData.patternEnabled      = false;
						this.tapeData.overPaintEnabled    = false;
						this.tapeData.overGradeEnabled    = false;
						this.tapeData.overPattEnabled     = true;
						break;
					case 2:
						this.tapeData.paintEnabled        = false;
						this.tapeData.gradeEnabled        = false;
						this.tapeData.patternEnabled      = false;
						this.tapeData.underPaintEnabled   = false;
						this.tapeData.underGradeEnabled   = false;
						this.tapeData.underPatternEnabled = true;
						break;
				}
				this.PaintSelectSet();
				this.PatChenge();
			}

			//横・縦のサイズ表示
			int workInt = editBitmap.Width - 1;
			this.wSizeLabel.Text = "横：0～" + workInt.ToString();
			workInt = editBitmap.Height - 1;
			this.hSizeLabel.Text = "縦：0～" + workInt.ToString();

			//editパネルに枠をつける
			Bitmap editPanelBitmap = new Bitmap(this.editPanel.Width,this.editPanel.Height);
			Graphics panelGraphics = Graphics.FromImage(editPanelBitmap);
			Pen framePen = new Pen(Color.Black, 2);
			// The 2-pixel black frame is drawn one pixel outside editPatPanel on a bitmap the size
			// of editPanel, and becomes the panel's background.
			panelGraphics.DrawRectangle(framePen,this.editPatPanel.Location.X-1,
				this.editPatPanel.Location.Y-1,this.editPatPanel.Width+1,this.editPatPanel.Height+1);
			this.editPanel.BackgroundImage = editPanelBitmap;
			panelGraphics.Dispose();
			framePen.Dispose();
		}

		//-------------ペイント用カラー変更----------------
		private void ChengeColorButton_Click(object sender, System.EventArgs e)
		{
			// The colour dialog opens on the current paint colour.
			this.colorDialog.Color = this.paintColorPanel.BackColor;
			this.colorDialog.ShowDialog();
			this.paintColorPanel.BackColor = this.colorDialog.Color;
		}


		//---------------------- 編集関係のボタン ---------------
		private void LineButton_Click(object sender, System.EventArgs e)
		{
			// Line and paint modes exclude each other, and the active button is shown in DarkRed.
			// The current images are snapshotted when a mode is picked.
			this.lineWork = true;
			this.paintWork = false;
			this.lineButton.BackColor = Color.DarkRed;
			this.paintButton.BackColor = Color.White;
			this.savePieceImgBox.Image = this.editPictureBox.BackgroundImage;
			this.savePattImage = this.patternImgBox.BackgroundImage;
		}

		private void PaintButton_Click(object sender, System.EventArgs e)
		{
			this.lineWork = false;
			this.paintWork = true;
			this.lineButton.BackColor = Color.White;
			this.paintButton.BackColor = Color.DarkRed;
			this.savePieceImgBox.Image = this.editPictureBox.BackgroundImage;
			this.savePattImage = this.patternImgBox.BackgroundImage;
		}

		/// <summary>
		/// Handles a click on the enlarged pattern according to the current mode. In line mode two
		/// clicks make one line. In paint mode one click fills an area. The view and the face
		/// backup are then rebuilt.
		/// </summary>
		private void editPictureBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			savePieceImgBox.Image = this.editPictureBox.BackgroundImage;
			savePattImage = this.patternImgBox.BackgroundImage;
			//3倍の画像の上でのｸﾘｯｸ位置
			PointF startPointF = new PointF(e.X/3f, 
				e.Y/3f);

			// Clicks past the last pixel are clamped to it. For example, on a 30-pixel pattern, x
			// 95 / 3 = 31.67 becomes 29.
			if(startPointF.X >= this.patternImgBox.BackgroundImage.Width - 1) startPointF.X = this.patternImgBox.BackgroundImage.Width - 1;
			if(startPointF.Y >= this.patternImgBox.BackgroundImage.Height - 1) startPointF.Y = this.patternImgBox.BackgroundImage.Height - 1;

			// The first click in line mode only stores the start point and returns. The second
			// click falls through and draws the line.
			if(this.lineWork == true)
			{
				if(this.lineStart == false)
				{
					this.startLinePointF = startPointF;
					this.lineStart = true;
					return;
				}
			}

			if(this.paintWork == true)
			{
				// PatPaint replaces patternImgBox.BackgroundImage, so the enlargement below shows
				// the fill. Paint mode ends after one fill.
				this.PatPaint(startPointF);
				this.paintWork = false;
				this.paintButton.BackColor = Color.White;
			}
	
			//3倍に・・
			Bitmap editBitmap = new Bitmap(
				this.patternImgBox.BackgroundImage.Width*3,
				this.patternImgBox.BackgroundImage.Height*3);
			editBitmap.SetResolution(100.0f,100.0f);
			this.editPictureBox.BackgroundImage = editBitmap;
			this.editPictureBox.Size = new Size(editBitmap.Width, editBitmap.Height);
			Graphics graphics = Graphics.FromImage(editBitmap);
			graphics.PageUnit = GraphicsUnit.Pixel;
			graphics.PageScale = 1.0f;
			
			Rectangle rectBefore = new Rectangle(0,0,
				this.patternImgBox.BackgroundImage.Width, this.patternImgBox.BackgroundImage.Height);
			Rectangle rectAfter  = new Rectangle(0,0,
				editBitmap.Width, editBitmap.Height);
			graphics.DrawImage(this.patternImgBox.BackgroundImage,
				rectAfter, rectBefore, GraphicsUnit.Pixel);
			graphics.Dispose();

			//⇅⇅⇅せってい・・　ペイントやライン描いたりパターンエディット・・

			Bitmap editBitmapEdit = new Bitmap(
				this.patternImgBox.BackgroundImage.Width,
				this.patternImgBox.BackgroundImage.Height);
			editBitmapEdit.SetResolution(100.0f,100.0f);
			Graphics graphicsEdit = Graphics.FromImage(editBitmapEdit);
			graphicsEdit.PageUnit = GraphicsUnit.Pixel;
			graphicsEdit.PageScale = 1.0f;
			// The enlarged image is drawn back down into a bitmap of pattern size. That copy takes
			// the line and becomes the backup.
			graphicsEdit.DrawImage(editBitmap, rectBefore,
				rectAfter, GraphicsUnit.Pixel);
			if(this.lineWork == true && this.lineStart == true)
			{
				// The pen width and both points are in pattern pixels, because the end point is
				// divided by three like the start.
				Pen workPen = new Pen(this.paintColorPanel.BackColor, 0.5f);
				PointF endLinePointF = new PointF(e.X / 3f, e.Y /3f);
				graphicsEdit.DrawLine(workPen,
					this.startLinePointF, endLinePointF);
				workPen.Dispose();
				this.lineWork = false;
				this.lineStart = false;
				this.lineButton.BackColor = Color.White;

				// A blank overlay replaces editPictureBox.Image before the view is rebuilt from
				// the new pattern.
				Bitmap oldpiece = new Bitmap(this.editPictureBox.Width,this.editPictureBox.Height);
				editPictureBox.Image = oldpiece;
				this.patternImgBox.BackgroundImage = editBitmapEdit;
				Bitmap newEdBt = new Bitmap(
					this.patternImgBox.BackgroundImage.Width*3,
					this.patternImgBox.BackgroundImage.Height*3);
				editPictureBox.BackgroundImage = newEdBt;
				editPictureBox.Size = newEdBt.Size;
				Graphics viewGraphics = Graphics.FromImage(editPictureBox.BackgroundImage);
				viewGraphics.PageUnit = GraphicsUnit.Pixel;
				viewGraphics.PageScale = 1.0f;
				viewGraphics.DrawImage(this.patternImgBox.BackgroundImage, rectAfter, rectBefore, GraphicsUnit.Pixel);
				viewGraphics.Dispose();
				// The start point is cleared so the next line starts fresh.
				this.startLinePointF = new PointF(0.0f, 0.0f);
			}
			// The pattern-size copy is stored as the face backup and the face is marked as edited.
			// This happens on every click that gets here, whether or not a line was drawn.
			if(this.selectFace <= 1)
			{
				this.backupPattBox.Image = editBitmapEdit;
				this.OVPattEdit = true;
			}
			else
			{
				this.backupPattBox.BackgroundImage = editBitmapEdit;
				this.UNPattEdit = true;
			}
			this.editPictureBox.Size = new Size(this.patternImgBox.BackgroundImage.Width * 3,
				this.patternImgBox.BackgroundImage.Height * 3);
			graphicsEdit.Dispose();
		}

		//-------------編集　ペイント メソッド-------------------
		private void PatPaint(PointF startPoint)
		{
			// Flood fill on a copy of the pattern: the copy takes the place of
			// patternImgBox.BackgroundImage only when the fill is done.
			Bitmap editBitmap = new Bitmap(this.patternImgBox.BackgroundImage);
			Color fromColor = Color.Transparent;
			try
			{
				// GetPixel throws for a point outside the bitmap, and the method then returns with
				// nothing changed.
				fromColor = editBitmap.GetPixel((int)startPoint.X, (int)startPoint.Y);
			}
			catch
			{
				return;
			}
			Color toColor   = this.paintColorPanel.BackColor;
			Point startPoint4Int = new Point((int)startPoint.X, (int)startPoint.Y);
			
			// The fill is bounded by the whole pattern: points are kept only when 0 <= X < width
			// and 0 <= Y < height.
			int xLeft   = 0;
			int yTop    = 0;
			int xRight  = this.patternImgBox.BackgroundImage.Width;
			int yBottom = this.patternImgBox.BackgroundImage.Height;

			// When the source and target colours are equal the fill would never change a pixel.
			// Because pixels are checked by colour, the loop would keep re-pushing neighbours and
			// never terminate, so it returns here. The values are compared, since a named colour
			// such as Color.Black is not == to the same colour read from the bitmap.
			if(fromColor.ToArgb() == toColor.ToArgb()) return;

			// An explicit stack is used instead of recursion, so a large area cannot overflow the
			// call stack. Each filled pixel pushes its four neighbours.
			Stack stackPoint = new Stack();
			stackPoint.Push(startPoint4Int);

			while(stackPoint.Count > 0)
			{
				Point workPoint = (Point)stackPoint.Pop();
				// Bounds are checked when a point is popped, so neighbours pushed past the edges
				// are simply discarded.
				if((workPoint.X < xRight) && (workPoint.X >= xLeft) &&
					(workPoint.Y < yBottom) && (workPoint.Y >= yTop))
				{
					// fromColor and the pixels compared here are both read from this bitmap, so ==
					// matches pixels of the same ARGB. Pixels already given toColor no longer
					// match, which ends the fill.
					if(editBitmap.GetPixel(workPoint.X, workPoint.Y) == fromColor)
					{
						editBitmap.SetPixel(workPoint.X, workPoint.Y, toColor);
						
						try
						{
							stackPoint.Push(new Point(workPoint.X -1, workPoint.Y));
							stackPoint.Push(new Point(workPoint.X +1, workPoint.Y));
							stackPoint.Push(new Point(workPoint.X, workPoint.Y -1));
							stackPoint.Push(new Point(workPoint.X, workPoint.Y +1));
						}
						catch(Exception){}
					}
				}
			}
			this.patternImgBox.BackgroundImage = editBitmap;
		}

		//--------------- 編集パネルを閉じる ---------------
		private void OKButton_Click(object sender, System.EventArgs e)
		{
			// Leaves both edit modes, resets their button colours and hides the editor.
			this.paintWork = false;
			this.paintButton.BackColor = Color.White;
			
			this.lineWork = false;
			this.lineButton.BackColor = Color.White;

			this.editPanel.Visible = false;
		}

		//---------------listbox1　selectedindexchange・・
		private void PatternListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A new selection clears the edited flag of the face. The rotation control is reloaded
			// from that face's stored angle, negated for display as in RotateUpDown_ValueChanged.
			if(this.selectFace <= 1)
			{
				this.OVPattEdit = false;
				this.rotateUpDown.Value = (decimal)this.tapeData.pattRotate * (-1);
			}
			else
			{
				this.UNPattEdit = false;
				this.rotateUpDown.Value = (decimal)this.tapeData.underPattRotate * (-1);
			}

			// The pattern and bar are redrawn only when either face has pattern display on.
			if(this.tapeData.patternEnabled == true || this.tapeData.underPatternEnabled == true)
			{
				this.PatChenge();
				this.DrawBar();
			}
		}

		//---------------listbox2　selectedindexchange・・
		private void PatternListBox2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.selectFace <= 1)
			{
				this.OVPattEdit = false;
				this.rotateUpDown.Value = (decimal)this.tapeData.pattRotate * (-1);
			}
			else
			{
				this.UNPattEdit = false;
				this.rotateUpDown.Value = (decimal)this.tapeData.underPattRotate * (-1);
			}
			
			if(this.tapeData.patternEnabled == true || this.tapeData.underPatternEnabled == true)
			{
				this.PatChenge();
				this.DrawBar();
			}
		}

		//---------------listbox3　selectedindexchange・・
		private void PatternListBox3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.selectFace <= 1)
			{
				this.OVPattEdit = false;
				this.rotateUpDown.Value = (decimal)this.tapeData.pattRotate * (-1);
			}
			else
			{
				this.UNPattEdit = false;
				this.rotateUpDown.Value = (decimal)this.tapeData.underPattRotate * (-1);
			}
			if(this.tapeData.patternEnabled == true || this.tapeData.underPatternEnabled == true)
			{
				this.PatChenge();
				this.DrawBar();
			}	
		}
	}
}
