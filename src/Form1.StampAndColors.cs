/*
 * Lays a tape strip onto the display sheet where the mouse is pressed, and handles the color
 * buttons that feed it. On a press, the current sheet is first copied into savePicBox as a backup.
 * The strip face is then painted in one of several ways chosen by tapeData.paintSelect: a pattern,
 * a tiled piece image, or a gradient piece. Lettering is tiled over it when enabled, and an
 * outline is drawn last. The color buttons open the shared colorDialog and write the chosen RGB
 * into tapeData, for the over or the under face depending on selectFace. They then rebuild the
 * matching preview through InitializeGradetion, PatChenge or DrawStr. Two label handlers let
 * toolPanel and editPanel be dragged by sending a system command to the panel.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

namespace Tape {
    public partial class Form1 : System.Windows.Forms.Form {

        // 絵巻き風をドラッグ開始する
        private void DrawShowBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // savePicBox.BackgroundImageに現在の絵巻きデザインを保存する
            Bitmap tmpImg = new Bitmap(DrawShowBox.Image);
            // Every bitmap here is set to 100 dpi, so one pixel is 25.4 / 100 = 0.254 mm when
            // drawn under millimetre page units, and drawn pieces keep their physical size.
            tmpImg.SetResolution(100.0f,100.0f);
            // The sheet kept before is let go, unless it is the one shown, as at the start.
            Image lastSave = this.savePicBox.BackgroundImage;
            this.savePicBox.BackgroundImage = tmpImg;
            if (lastSave != this.DrawShowBox.Image)
                lastSave.Dispose();
            // 劣化を防ぐため、読込み記憶しない
            this.doNotSave = true;
            // The length is read from the numeric control before any rectangle or tiling step uses
            // it, so every size below follows the current setting.
            tapeData.length = (float)this.lengthNumeric.Value;
            // 適正割合で始まるのは表示テープ上のスタート座標
            float gapOfYpos = e.Y*25.4f/100.0f;
            // The strip always begins 5 mm from the left; the tiling loops start at this same 5 mm
            // and the trimming columns count from it.
            PointF start = new PointF(5.0f, gapOfYpos);
            RectangleF destTapeRect = new System.Drawing.RectangleF(start, this.tapeSizeF);
            // The half rectangles are the default face split and stay in use when none of the
            // three checkboxes is checked.
            RectangleF overTapeRect = halfOVRectF;
            RectangleF underTapeRect = halfUNRectF;

            // Default gradient halves in tape-piece coordinates, split left and right and starting
            // at half the width in Y: with length 30 and width 20, overPatternRect is (0, 10, 15,
            // 10) and underPatternRect is (15, 10, 15, 10). The F pair holds the same split for
            // the under face.
            RectangleF overPatternRect = new RectangleF(0, tapeData.width / 2, tapeData.length / 2, tapeData.width / 2);
            RectangleF underPatternRect = new RectangleF(tapeData.length / 2, tapeData.width / 2, tapeData.length / 2, tapeData.width / 2);
            RectangleF overPatternRectF = new RectangleF(0, tapeData.width/2, tapeData.length/2, tapeData.width/2);
            RectangleF underPatternRectF = new RectangleF(tapeData.length/2, tapeData.width/2, tapeData.length/2, tapeData.width/2);

            // The face rectangles are placed on the sheet at the strip start: the over face runs
            // from start.Y for the over height, and the under face follows directly below it, so
            // together they cover the strip's height.
            RectangleF overFaceRect = new RectangleF(start.X, start.Y, this.tapeSizeF.Width, halfOVRectF.Height);
            RectangleF underFaceRect = new RectangleF(start.X, start.Y + halfOVRectF.Height, this.tapeSizeF.Width, halfUNRectF.Height);
            

            // Colors are rebuilt only from stored RGB fields, so every solid and gradient color
            // here is fully opaque.
            Color allColor = Color.FromArgb(tapeData.allFaceColorPanel_R, tapeData.allFaceColorPanel_G, tapeData.allFaceColorPanel_B);
            Color overColor = Color.FromArgb(tapeData.overFaceColorPanel_R, tapeData.overFaceColorPanel_G, tapeData.overFaceColorPanel_B);
            Color underColor = Color.FromArgb(tapeData.underFaceColorPanel_R, tapeData.underFaceColorPanel_G, tapeData.underFaceColorPanel_B);

            Color gradeCol1 = Color.FromArgb(tapeData.gradeColor1Panel_R, tapeData.gradeColor1Panel_G, tapeData.gradeColor1Panel_B);
            Color gradeCol2 = Color.FromArgb(tapeData.gradeColor2Panel_R, tapeData.gradeColor2Panel_G, tapeData.gradeColor2Panel_B);
            Color gradeCol3 = Color.FromArgb(tapeData.underGradeColor1Panel_R, tapeData.underGradeColor1Panel_G, tapeData.underGradeColor1Panel_B);
            Color gradeCol4 = Color.FromArgb(tapeData.underGradeColor2Panel_R, tapeData.underGradeColor2Panel_G, tapeData.underGradeColor2Panel_B);

            Brush overAllColorBrush = new SolidBrush(allColor);
            Brush overColorBrush = new SolidBrush(overColor);
            Brush underColorBrush = new SolidBrush(underColor);

            //描くテープを備前取りから丸取りに変更して考える
            if (this.halfCheckBox.Checked) {
                overTapeRect = halfOVRectF;
                underTapeRect = halfUNRectF;

                // Each face is split into two gradient halves, left and right; the second half
                // starts at Width / 2 from the piece origin, e.g. a face 30 wide gives halves
                // starting at X and at 15.
                overPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y, overTapeRect.Width / 2, overTapeRect.Height);
                underPatternRect = new RectangleF(overTapeRect.Width / 2, overTapeRect.Y, overTapeRect.Width / 2, overTapeRect.Height);
                overPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y, underTapeRect.Width / 2, underTapeRect.Height);
                underPatternRectF = new RectangleF(underTapeRect.Width / 2, underTapeRect.Y, underTapeRect.Width / 2, underTapeRect.Height);
                // Only the exact labels "90" and "270" switch the split to top and bottom,
                // matching a vertical gradient: a face of height 10 at Y gives halves at Y and Y +
                // 5, each 5 high.
                if (this.angleLabel.Text == "90" || this.angleLabel.Text == "270") {
                    overPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y, overTapeRect.Width, overTapeRect.Height / 2);
                    underPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y + overTapeRect.Height / 2, overTapeRect.Width, overTapeRect.Height / 2);
                    overPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y, underTapeRect.Width, underTapeRect.Height / 2);
                    underPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y + underTapeRect.Height / 2, underTapeRect.Width, underTapeRect.Height / 2);
                }
                overFaceRect = new RectangleF(start.X, start.Y, this.tapeSizeF.Width, halfOVRectF.Height);
                underFaceRect = new RectangleF(start.X, start.Y + halfOVRectF.Height, this.tapeSizeF.Width, halfUNRectF.Height);
            }
            // Same layout as above, using the third rectangles for the two faces.
            if (this.oneCheckBox.Checked) {
                overTapeRect = thirdOVRectF;
                underTapeRect = thirdUNRectF;
                overPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y, overTapeRect.Width / 2, overTapeRect.Height);
                underPatternRect = new RectangleF(overTapeRect.Width / 2, overTapeRect.Y, overTapeRect.Width / 2, overTapeRect.Height);
                overPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y, underTapeRect.Width / 2, underTapeRect.Height);
                underPatternRectF = new RectangleF(underTapeRect.Width / 2, underTapeRect.Y, underTapeRect.Width / 2, underTapeRect.Height);
                if (this.angleLabel.Text == "90" || this.angleLabel.Text == "270") {
                    overPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y, overTapeRect.Width, overTapeRect.Height / 2);
                    underPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y + overTapeRect.Height / 2, overTapeRect.Width, overTapeRect.Height / 2);
                    overPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y, underTapeRect.Width, underTapeRect.Height / 2);
                    underPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y + underTapeRect.Height / 2, underTapeRect.Width, underTapeRect.Height / 2);
                }
                overFaceRect = new RectangleF(start.X, start.Y, this.tapeSizeF.Width, thirdOVRectF.Height);
                underFaceRect = new RectangleF(start.X, start.Y + thirdOVRectF.Height, this.tapeSizeF.Width, thirdUNRectF.Height);
            }
            // Same layout again with the thirds rectangles; being last, this block decides the
            // split whenever its box is checked.
            if (this.twoCheckBox.Checked) {
                overTapeRect = thirdsOVRectF;
                underTapeRect = thirdsUNRectF;

                overPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y, overTapeRect.Width / 2, overTapeRect.Height);
                underPatternRect = new RectangleF(overTapeRect.Width / 2, overTapeRect.Y, overTapeRect.Width / 2, overTapeRect.Height);
                overPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y, underTapeRect.Width / 2, underTapeRect.Height);
                underPatternRectF = new RectangleF(underTapeRect.Width / 2, underTapeRect.Y, underTapeRect.Width / 2, underTapeRect.Height);
                if (this.angleLabel.Text == "90" || this.angleLabel.Text == "270") {
                    overPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y, overTapeRect.Width, overTapeRect.Height / 2);
                    underPatternRect = new RectangleF(overTapeRect.X, overTapeRect.Y + overTapeRect.Height / 2, overTapeRect.Width, overTapeRect.Height / 2);
                    overPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y, underTapeRect.Width, underTapeRect.Height / 2);
                    underPatternRectF = new RectangleF(underTapeRect.X, underTapeRect.Y + underTapeRect.Height / 2, underTapeRect.Width, underTapeRect.Height / 2);
                }
                overFaceRect = new RectangleF(start.X, start.Y, this.tapeSizeF.Width, thirdsOVRectF.Height);
                underFaceRect = new RectangleF(start.X, start.Y + thirdsOVRectF.Height, this.tapeSizeF.Width, thirdsUNRectF.Height);
            }

            // A 100 dpi copy of the work picture is the piece tiled by the picture cases; it is
            // made before the switch and disposed after painting.
            Bitmap pictImage = new Bitmap(this.workPictureBox.Image);
            pictImage.SetResolution(100.0f, 100.0f);

            // info ここでイメージを描き足し　個別に塗りつぶし　上書き
            Image shownImage = this.DrawShowBox.Image;
            Graphics dest = Graphics.FromImage(this.DrawShowBox.Image);
            // With millimetre page units at scale 1, every rectangle, position and x step below is
            // in mm, and 100 dpi images are placed at their physical size.
            dest.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
            dest.PageScale = 1.0f;
            // 1 定型にあわせてイメージの張り付け
            switch (tapeData.paintSelect) {
                case 2:
                    TextureBrush patBrush = new TextureBrush(this.patternImgBox.BackgroundImage, WrapMode.Tile);
                    // The matrix scales the pattern by pattSize and moves its origin to the strip
                    // start, so the tiles line up with the strip's corner wherever it is pressed.
                    // RotateTransform prepends by default, so the pattern turns about its own
                    // origin before it is scaled and moved.
                    patBrush.Transform = new Matrix(tapeData.pattSize, 0, 0, tapeData.pattSize, start.X, start.Y);
                    patBrush.RotateTransform(tapeData.pattRotate);
                    dest.FillRectangle(patBrush, destTapeRect);
                    break;

                case 0:
                case 1:
                case 3:
                    case 4:
                    case 5:
                    case 7:
                    case 8:
                    // コロコロだ
                    for (float x = 5.0f; x < this.tapeSizeF.Width; x += tapeData.length - 0.5f) {     // テープ幅0.5mmづつオーバーラップ
                        if (x == 5) {
                            dest.DrawImage(pictImage, x, gapOfYpos);
                        } else {
                            dest.DrawImage(pictImage, x, gapOfYpos);
                        }
                    }
                    // The overhang is cleared on a 100 dpi copy of the sheet: columns from 1 mm
                    // past the strip end up to 90 mm beyond it, over the strip's pixel rows from
                    // e.Y. For a 100 mm strip that is columns 417 to 766. The bounds check skips
                    // pixels outside the bitmap, so a strip near an edge trims only what exists.
                    Bitmap bmp = new Bitmap(DrawShowBox.Image);
                    bmp.SetResolution(100.0f, 100.0f);
                    for (int i = (int)((5.0f + this.tapeSizeF.Width + 1.0f) * 100 / 25.4f); i < (int)((5.0f + tapeSizeF.Width + 90.0f) * 100 / 25.4f); i++) {
                        for (int j = e.Y; j < (int)(e.Y + this.tapeSizeF.Height * 100 / 25.4f); j++) {
                            if (i < this.DrawShowBox.Image.Width && j < bmp.Height)
                                bmp.SetPixel(i, j, Color.Transparent);
                        }
                    }
                    // The trimmed copy becomes the shown sheet; dest still points at the old
                    // bitmap, which shownImage lets the end of the method dispose.
                    DrawShowBox.Image = bmp;
                    break;

                case 6:
                    // Under face uses the pattern with its own under size and rotation, while the
                    // over face is filled with the solid over color; both are drawn straight onto
                    // the sheet.
                    TextureBrush underPattBrush = new TextureBrush(this.patternImgBox.BackgroundImage, WrapMode.Tile);
                    underPattBrush.Transform = new Matrix(tapeData.underPattSize, 0, 0, tapeData.underPattSize, start.X, start.Y);
                    underPattBrush.RotateTransform(tapeData.underPattRotate);
                    dest.FillRectangle(overColorBrush, overFaceRect);
                    dest.FillRectangle(underPattBrush, underFaceRect);
                    break;

                case 9:
                    // コロコロだ
                    int picWidth = (int)(tapeData.length * 100 / 25.4f);
                    int picHeight = (int)(tapeData.width * 100 / 25.4f);
                    Bitmap bmpTape = new Bitmap(picWidth, picHeight);
                    bmpTape.SetResolution(100.0f, 100.0f);
                    Graphics temp = Graphics.FromImage(bmpTape);
                    temp.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                    temp.PageScale = 1.0f;

                    // 下面の作成
                    TextureBrush underPattBrush2 = new TextureBrush(this.patternImgBox.BackgroundImage, System.Drawing.Drawing2D.WrapMode.Tile);
                    underPattBrush2.Transform = new System.Drawing.Drawing2D.Matrix(tapeData.underPattSize, 0, 0, tapeData.underPattSize, start.X, start.Y);
                    underPattBrush2.RotateTransform(tapeData.underPattRotate);
                    // The under-face pattern goes directly onto the sheet over the whole
                    // underFaceRect; only the over-face gradient is drawn into the piece bitmap.
                    dest.FillRectangle(underPattBrush2, underFaceRect);

                    // 単色  上面の作成
                    if (tapeData.gradeType == 0 || tapeData.gradeType == 2) {
                        LinearGradientBrush brush1 = new LinearGradientBrush(overTapeRect, gradeCol1, gradeCol2, int.Parse(this.angleLabel.Text));
                        LinearGradientBrush brush1x = new LinearGradientBrush(overPatternRect, gradeCol1, gradeCol2, int.Parse(this.angleLabel.Text));
                        LinearGradientBrush brush1y = new LinearGradientBrush(underPatternRect, gradeCol2, gradeCol1, int.Parse(this.angleLabel.Text));
                        if (tapeData.gradeType == 2) {
                            temp.FillRectangle(brush1x, overPatternRect);
                            temp.FillRectangle(brush1y, underPatternRect);
                        } else {
                            temp.FillRectangle(brush1, overTapeRect);
                        }
                    }

                    // gradeType 1 is a path gradient over the face rectangle: the center point
                    // comes from SelectPosToPointF2 using the number in gradetionPosLabel, and
                    // col1 at the center fades to col2 at the edges. Any other type leaves the
                    // piece's over face transparent.
                    if (tapeData.gradeType == 1) {
                        int position = int.Parse(this.gradetionPosLabel.Text);
                        GraphicsPath midPath = new GraphicsPath();
                        midPath.AddRectangle(overTapeRect);
                        PathGradientBrush brush = new PathGradientBrush(midPath);
                        brush.CenterPoint = this.SelectPosToPointF2(position, overTapeRect);
                        brush.CenterColor = gradeCol1;
                        brush.SurroundColors = new Color[] { gradeCol2 };
                        temp.FillRectangle(brush, overTapeRect);
                        midPath.Dispose();
                    }

                    // Gradient pieces overlap by only 0.1 mm: with length 30 on a 100 mm strip
                    // they start at 5, 34.9, 64.8 and 94.7 mm.
                    for (float x = 5.0f; x < this.tapeSizeF.Width; x += tapeData.length - 0.1f) {     // テープ幅0.1mmづつオーバーラップ
                        if (x == 5) {
                            dest.DrawImage(bmpTape, x, gapOfYpos);
                        } else {
                            dest.DrawImage(bmpTape, x, gapOfYpos);
                        }
                    }
                    // The piece and its Graphics are released once tiling is done, before the
                    // sheet is copied for trimming.
                    temp.Dispose();
                    bmpTape.Dispose();
                    Bitmap bmp_2 = new Bitmap(DrawShowBox.Image);
                    bmp_2.SetResolution(100.0f, 100.0f);
                    // Unlike the picture case, trimming here starts right at the strip end, 5 +
                    // width, with no 1 mm margin: a 100 mm strip gives first column 413.
                    for (int i = (int)((5.0f + this.tapeSizeF.Width) * 100 / 25.4f); i < (int)((5.0f + tapeSizeF.Width + 90.0f) * 100 / 25.4f); i++) {
                        for (int j = e.Y; j < (int)(e.Y + this.tapeSizeF.Height * 100 / 25.4f); j++) {
                            if (i < this.DrawShowBox.Image.Width && j < bmp_2.Height)
                                bmp_2.SetPixel(i, j, Color.Transparent);

                        }
                    }
                    DrawShowBox.Image = bmp_2;
                    break;

                case 10:
                    // Mirror of case 6: the pattern, with over size and rotation, fills the over
                    // face and the solid under color fills the under face.
                    TextureBrush overPattBrush = new TextureBrush(this.patternImgBox.BackgroundImage, WrapMode.Tile);
                    overPattBrush.Transform = new Matrix(tapeData.pattSize, 0, 0, tapeData.pattSize, start.X, start.Y);
                    overPattBrush.RotateTransform(tapeData.pattRotate);
                    dest.FillRectangle(overPattBrush, overFaceRect);
                    dest.FillRectangle(underColorBrush, underFaceRect);
                    break;

                case 11:
                    // コロコロだ
                    int picWidth2 = (int)(tapeData.length * 100 / 25.4f);
                    int picHeight2 = (int)(tapeData.width * 100 / 25.4f);
                    Bitmap bmpTape2 = new Bitmap(picWidth2, picHeight2);
                    bmpTape2.SetResolution(100.0f, 100.0f);
                    Graphics temp2 = Graphics.FromImage(bmpTape2);
                    temp2.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                    temp2.PageScale = 1.0f;

                    // 上面の作成
                    TextureBrush overPattBrush2 = new TextureBrush(this.patternImgBox.BackgroundImage, WrapMode.Tile);
                    overPattBrush2.Transform = new Matrix(tapeData.pattSize, 0, 0, tapeData.pattSize, start.X, start.Y);
                    overPattBrush2.RotateTransform(tapeData.pattRotate);
                    dest.FillRectangle(overPattBrush2, overFaceRect);

                    // 下面の作成
                    if (tapeData.underGradeType == 0 || tapeData.underGradeType == 2) {
                        // The same angle label drives the under gradient; despite the swapped
                        // brush names, the first half still runs col3 to col4 and the second col4
                        // to col3.
                        LinearGradientBrush brush1 = new LinearGradientBrush(underTapeRect, gradeCol3, gradeCol4, int.Parse(this.angleLabel.Text));
                        LinearGradientBrush brush1y = new LinearGradientBrush(overPatternRectF, gradeCol3, gradeCol4, int.Parse(this.angleLabel.Text));
                        LinearGradientBrush brush1x = new LinearGradientBrush(underPatternRectF, gradeCol4, gradeCol3, int.Parse(this.angleLabel.Text));
                        if (tapeData.underGradeType == 2) {
                            temp2.FillRectangle(brush1y, overPatternRectF);
                            temp2.FillRectangle(brush1x, underPatternRectF);
                        } else {
                            temp2.FillRectangle(brush1, underTapeRect);
                        }
                    }
                    // Path gradient for the under face, with col3 at the chosen center fading to
                    // col4 at the edges of the under rectangle.
                    if (tapeData.underGradeType == 1) {
                        int position = int.Parse(this.gradetionPosLabel.Text);
                        GraphicsPath midPath = new GraphicsPath();
                        midPath.AddRectangle(underTapeRect);
                        PathGradientBrush brush = new PathGradientBrush(midPath);
                        brush.CenterPoint = this.SelectPosToPointF2(position, underTapeRect);
                        brush.CenterColor = gradeCol3;
                        brush.SurroundColors = new Color[] { gradeCol4 };
                        temp2.FillRectangle(brush, underTapeRect);
                        midPath.Dispose();
                    }

                    // Same 0.1 mm overlap as the over-gradient pieces.
                    for (float x = 5.0f; x < this.tapeSizeF.Width; x += tapeData.length - 0.1f) {     // テープ幅0.1mmづつオーバーラップ
                        if (x == 5) {
                            dest.DrawImage(bmpTape2, x, gapOfYpos);
                        } else {
                            dest.DrawImage(bmpTape2, x, gapOfYpos);
                        }
                    }
                    temp2.Dispose();
                    bmpTape2.Dispose();
                    Bitmap bmp_3 = new Bitmap(DrawShowBox.Image);
                    bmp_3.SetResolution(100.0f, 100.0f);
                    // Trimming starts at the strip end with no margin, as in case 9.
                    for (int i = (int)((5.0f + this.tapeSizeF.Width) * 100 / 25.4f); i < (int)((5.0f + tapeSizeF.Width + 90.0f) * 100 / 25.4f); i++) {
                        for (int j = e.Y; j < (int)(e.Y + this.tapeSizeF.Height * 100 / 25.4f); j++) {
                            if (i < this.DrawShowBox.Image.Width && j < bmp_3.Height)
                                bmp_3.SetPixel(i, j, Color.Transparent);
                        }
                    }
                    DrawShowBox.Image = bmp_3;
                    break;

                case 12:
                    // background pattern で上面を塗る
                    TextureBrush overPattBrush3 = new TextureBrush(this.backupPattBox.Image, WrapMode.Tile);
                    overPattBrush3.Transform = new Matrix(tapeData.pattSize, 0, 0, tapeData.pattSize, start.X, start.Y);
                    overPattBrush3.RotateTransform(tapeData.pattRotate);
                    dest.FillRectangle(overPattBrush3, overFaceRect);
                    TextureBrush underPattBrush3 = new TextureBrush(this.backupPattBox.BackgroundImage, WrapMode.Tile);
                    underPattBrush3.Transform = new Matrix(tapeData.underPattSize, 0, 0, tapeData.underPattSize, start.X, start.Y);
                    underPattBrush3.RotateTransform(tapeData.underPattRotate);
                    dest.FillRectangle(underPattBrush3, underFaceRect);
                    break;
            }
            // Lettering is tiled after the face paint so that it lands on top, with the same 0.5
            // mm overlap and trimming. The face cases may have replaced the image, so the text
            // is drawn with a fresh Graphics onto the bitmap that is shown.
            if (tapeData.StrEnabled == true) {
                dest.Dispose();
                dest = Graphics.FromImage(this.DrawShowBox.Image);
                dest.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                dest.PageScale = 1.0f;
                // The lettering image is copied at 100 dpi so that its tiles match the face pieces
                // in size and step.
                Bitmap tmp = new Bitmap(this.strPictureBox.Image);
                tmp.SetResolution(100.0f, 100.0f);
                for (float x = 5.0f; x < this.tapeSizeF.Width; x += tapeData.length - 0.5f) {     // テープ幅0.5mmづつオーバーラップ
                    if (x == 5) {
                        dest.DrawImage(tmp, x, gapOfYpos);
                    } else {
                        dest.DrawImage(tmp, x, gapOfYpos);
                    }
                }
                 // Trimming for the lettering starts 1 mm past the strip end, as in the picture
                 // case, and the trimmed copy replaces the shown sheet.
                 Bitmap bmp = new Bitmap(this.DrawShowBox.Image);
                bmp.SetResolution(100.0f, 100.0f);

                for (int i = (int)((5.0f + this.tapeSizeF.Width + 1.0f) * 100 / 25.4f); i < (int)((5.0f + tapeSizeF.Width + 90.0f) * 100 / 25.4f); i++) {
                    for (int j = e.Y; j < (int)(e.Y + this.tapeSizeF.Height * 100 / 25.4f); j++) {
                        if (i < this.DrawShowBox.Image.Width && j < bmp.Height)
                            bmp.SetPixel(i, j, Color.Transparent);
                    }
                }
                DrawShowBox.Image = bmp;
            }
            // The Graphics is released before the outline step, which makes a new one from the
            // image now displayed. The sheet that was shown at the click goes too once replaced.
            dest.Dispose();
            if (shownImage != this.DrawShowBox.Image)
                shownImage.Dispose();
            pictImage.Dispose();
            overAllColorBrush.Dispose();
            overColorBrush.Dispose();
            underColorBrush.Dispose();
            // 輪郭約物の描き足し
            if (tapeData.lineEnabled == true) {
                dest = Graphics.FromImage(this.DrawShowBox.Image);
                dest.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                dest.PageScale = 1.0f;

                Color lineColor = Color.FromArgb(tapeData.lineColorPanel_R, tapeData.lineColorPanel_G, tapeData.lineColorPanel_B);
                Pen p = new System.Drawing.Pen(lineColor, 0.5f);
                // The 0.5 mm pen is centered on the path, so insetting the top by 0.25 and
                // shortening the height by 0.5 keeps the stroke inside the strip. For a 20 mm
                // strip at y, the lines sit at y + 0.25 and y + 19.75, and their strokes span y to
                // y + 20.
                dest.DrawRectangle(p, start.X, start.Y + 0.25f, tapeSizeF.Width + 0.25f, tapeSizeF.Height - 0.5f);
                dest.Dispose();
                p.Dispose();
            }
        }

        /// <summary>
        /// Lets the tool panel be dragged by pressing on its label; capture is released just before
        /// the system command so the move can follow the mouse.
        /// </summary>
        private void MoveLabel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // SetCapture()はマウスイベントをそのウィンドウへ送るための関数
            // この関数は、特定のウィンドウでマウスキャプチャを設定する（他のウィンドウへのマウスイベントは無効）
            // 第1引数は、つかんで引きずりたいパネルや、picture box のウィンドウハンドル
            Form1.SetCapture(this.toolPanel.Handle);
            //指定した使用中の入力デバイス（マウス、キーボード、ジョイスティックなど）の把握を解除します。
            Form1.ReleaseCapture();
            // WM_SYSCOMMAND（移動）を送る（つかんで引きずることができる）
            int warp = 61458;
            // 61458 is sent as the WM_SYSCOMMAND parameter to the panel's own handle, so the panel
            // moves rather than the form.
            Form1.SendMessage(this.toolPanel.Handle, WM_SYSCOMMAND, warp, 0);
        }
        /// <summary>
        /// Same drag handling as above, applied to editPanel.
        /// </summary>
        private void MovePLabel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            Form1.SetCapture(this.editPanel.Handle);
            Form1.ReleaseCapture();
            int warp = 61458;
            Form1.SendMessage(this.editPanel.Handle, WM_SYSCOMMAND, warp, 0);
        }

        //輪郭線の色の指定
        private void LineColorSetButton_Click(object sender, System.EventArgs e) {
            // The dialog is preset with the current color, so if it is closed without a choice the
            // same color is written back and tapeData is left as it was.
            colorDialog.Color = this.lineColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.lineColorPanel.BackColor = colorDialog.Color;
            // Only R, G and B are stored, so a chosen alpha is dropped; the strip painter rebuilds
            // these colors as opaque.
            tapeData.lineColorPanel_R = this.lineColorPanel.BackColor.R;
            tapeData.lineColorPanel_G = this.lineColorPanel.BackColor.G;
            tapeData.lineColorPanel_B = this.lineColorPanel.BackColor.B;
        }

        /// <summary>
        /// Besides storing the all-face color, this sets the background of the picture and
        /// lettering previews to it.
        /// </summary>
        private void AllColorButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.allColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.allColorPanel.BackColor = colorDialog.Color;
            tapeData.allFaceColorPanel_R = this.allColorPanel.BackColor.R;
            tapeData.allFaceColorPanel_G = this.allColorPanel.BackColor.G;
            tapeData.allFaceColorPanel_B = this.allColorPanel.BackColor.B;
            this.pictureImgBox.BackColor = this.allColorPanel.BackColor;
            this.strPictureBox.BackColor = this.allColorPanel.BackColor;
        }

        /// <summary>
        /// Stores the solid over-face color that paint case 6 fills with.
        /// </summary>
        private void OverColorButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.overColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.overColorPanel.BackColor = colorDialog.Color;
            tapeData.overFaceColorPanel_R = this.overColorPanel.BackColor.R;
            tapeData.overFaceColorPanel_G = this.overColorPanel.BackColor.G;
            tapeData.overFaceColorPanel_B = this.overColorPanel.BackColor.B;
        }

        /// <summary>
        /// Stores the solid under-face color that paint case 10 fills with.
        /// </summary>
        private void UnderColorButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.underColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.underColorPanel.BackColor = colorDialog.Color;
            tapeData.underFaceColorPanel_R = this.underColorPanel.BackColor.R;
            tapeData.underFaceColorPanel_G = this.underColorPanel.BackColor.G;
            tapeData.underFaceColorPanel_B = this.underColorPanel.BackColor.B;
        }

        //グラデーションの色の指定
        private void LeftGradeButton_Click(object sender, System.EventArgs e) {
            // The one pair of gradient panels serves both faces: selectFace of 1 or less writes
            // the over colors (gradeCol1), and higher values write the under colors (gradeCol3).
            colorDialog.Color = this.gradetionColor1Panel.BackColor;
            colorDialog.ShowDialog();
            this.gradetionColor1Panel.BackColor = colorDialog.Color;
            if (selectFace <= 1) {
                tapeData.gradeColor1Panel_R = this.gradetionColor1Panel.BackColor.R;
                tapeData.gradeColor1Panel_G = this.gradetionColor1Panel.BackColor.G;
                tapeData.gradeColor1Panel_B = this.gradetionColor1Panel.BackColor.B;
            } else {
                tapeData.underGradeColor1Panel_R = this.gradetionColor1Panel.BackColor.R;
                tapeData.underGradeColor1Panel_G = this.gradetionColor1Panel.BackColor.G;
                tapeData.underGradeColor1Panel_B = this.gradetionColor1Panel.BackColor.B;
            }
            // Rebuilds the gradient preview after the stored color has changed.
            InitializeGradetion();
        }

        private void RightGradeButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.gradetionColor2Panel.BackColor;
            colorDialog.ShowDialog();
            this.gradetionColor2Panel.BackColor = colorDialog.Color;
            // Same face choice as the left button, writing gradeCol2 for the over face or
            // gradeCol4 for the under face.
            if (selectFace <= 1) {
                tapeData.gradeColor2Panel_R = this.gradetionColor2Panel.BackColor.R;
                tapeData.gradeColor2Panel_G = this.gradetionColor2Panel.BackColor.G;
                tapeData.gradeColor2Panel_B = this.gradetionColor2Panel.BackColor.B;
            } else {
                tapeData.underGradeColor2Panel_R = this.gradetionColor2Panel.BackColor.R;
                tapeData.underGradeColor2Panel_G = this.gradetionColor2Panel.BackColor.G;
                tapeData.underGradeColor2Panel_B = this.gradetionColor2Panel.BackColor.B;
            }
            InitializeGradetion();
        }

        //パターンの色の指定
        private void PatternColor1SetButton_Click(object sender, System.EventArgs e) {
            // If no pattern is chosen for the face being edited, only a notice is shown and
            // nothing is stored.
            if (tapeData.patternNo == -1 && selectFace <= 1) {
                MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else if (tapeData.underPatternNo == -1 && selectFace > 1) {
                MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                colorDialog.Color = this.patternColor1Panel.BackColor;
                colorDialog.ShowDialog();
                this.patternColor1Panel.BackColor = colorDialog.Color;
                if (selectFace <= 1) {
                    // Choosing the first pattern color turns transparency off for that face and
                    // stores the color with alpha 255.
                    transCheckBox.Checked = false;
                    tapeData.transPatCheck = false;
                    tapeData.patternColor1Panel_A = 255;
                    tapeData.patternColor1Panel_R = this.patternColor1Panel.BackColor.R;
                    tapeData.patternColor1Panel_G = this.patternColor1Panel.BackColor.G;
                    tapeData.patternColor1Panel_B = this.patternColor1Panel.BackColor.B;
                    // OVSelect is false for the over face and true for the under face, and it is
                    // set before PatChenge runs.
                    OVSelect = false;
                } else {
                    transCheckBox.Checked = false;
                    tapeData.underTransPatCheck = false;
                    tapeData.underPatternColor1Panel_A = 255;
                    tapeData.underPatternColor1Panel_R = this.patternColor1Panel.BackColor.R;
                    tapeData.underPatternColor1Panel_G = this.patternColor1Panel.BackColor.G;
                    tapeData.underPatternColor1Panel_B = this.patternColor1Panel.BackColor.B;
                    OVSelect = true;
                }
                PatChenge();
                // The rebuilt pattern image is stored in backupPattBox, Image for the over face
                // and BackgroundImage for the under face, which paint case 12 draws from.
                if (selectFace <= 1)
                    backupPattBox.Image = patternImgBox.BackgroundImage;
                else
                    backupPattBox.BackgroundImage = patternImgBox.BackgroundImage;
            }
        }

        /// <summary>
        /// Same as the first pattern color, except that this one leaves the transparency setting
        /// and alpha untouched.
        /// </summary>
        private void PatternColor2SetButton_Click(object sender, System.EventArgs e) {
            if (tapeData.patternNo == -1 && selectFace <= 1) {
                MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else if (tapeData.underPatternNo == -1 && selectFace > 1) {
                MessageBox.Show("任意の「パターン・模様を選んで下さい。", "インフォメーション", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            } else {
                colorDialog.Color = this.patternColor2Panel.BackColor;
                colorDialog.ShowDialog();
                this.patternColor2Panel.BackColor = colorDialog.Color;
                if (selectFace <= 1) {
                    tapeData.patternColor2Panel_R = this.patternColor2Panel.BackColor.R;
                    tapeData.patternColor2Panel_G = this.patternColor2Panel.BackColor.G;
                    tapeData.patternColor2Panel_B = this.patternColor2Panel.BackColor.B;
                    OVSelect = false;
                } else {
                    tapeData.underPatternColor2Panel_R = this.patternColor2Panel.BackColor.R;
                    tapeData.underPatternColor2Panel_G = this.patternColor2Panel.BackColor.G;
                    tapeData.underPatternColor2Panel_B = this.patternColor2Panel.BackColor.B;
                    OVSelect = true;
                }
                PatChenge();
                if (selectFace <= 1)
                    backupPattBox.Image = patternImgBox.BackgroundImage;
                else
                    backupPattBox.BackgroundImage = patternImgBox.BackgroundImage;
            }
        }
        
        /// <summary>
        /// Each lettering color button stores its RGB and calls DrawStr, so the lettering preview
        /// is redrawn with the new color.
        /// </summary>
        private void FrameColorButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.frameColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.frameColorPanel.BackColor = colorDialog.Color;
            tapeData.StrFrameColorPanel_R = this.frameColorPanel.BackColor.R;
            tapeData.StrFrameColorPanel_G = this.frameColorPanel.BackColor.G;
            tapeData.StrFrameColorPanel_B = this.frameColorPanel.BackColor.B;
            DrawStr();
        }

        private void ShdowColorButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.shadowColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.shadowColorPanel.BackColor = colorDialog.Color;
            tapeData.StrShadowColorPanel_R = this.shadowColorPanel.BackColor.R;
            tapeData.StrShadowColorPanel_G = this.shadowColorPanel.BackColor.G;
            tapeData.StrShadowColorPanel_B = this.shadowColorPanel.BackColor.B;
            DrawStr();
        }

        private void StrColorButton_Click(object sender, System.EventArgs e) {
            colorDialog.Color = this.strColorPanel.BackColor;
            colorDialog.ShowDialog();
            this.strColorPanel.BackColor = colorDialog.Color;
            tapeData.StrColorPanel_R = this.strColorPanel.BackColor.R;
            tapeData.StrColorPanel_G = this.strColorPanel.BackColor.G;
            tapeData.StrColorPanel_B = this.strColorPanel.BackColor.B;
            DrawStr();
        }

        private void RemakeButton_Click(object sender, System.EventArgs e) {
            // Redraws the tape piece from the current settings.
            DrawPieceTape();
        }

        }
}
