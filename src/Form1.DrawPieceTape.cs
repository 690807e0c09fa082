/*
 * Renders a preview of one tape piece into a new bitmap sized from tapeData.length and
 * tapeData.width in millimetres at 100 pixels per inch. The Graphics is set to millimetre units,
 * so every rectangle, offset and pen width below is in millimetres. tapeData.paintSelect picks one
 * of thirteen fills: a solid colour, gradient, tiled pattern or photo over the whole tape, or a
 * two-band layout whose upper and lower rectangles come from the half, one and two checkboxes.
 * Edge lines and text with an optional shadow and frame are drawn over the fill, and the finished
 * bitmap goes to workPictureBox. In photo mode the method rewrites tapeData.length and
 * lengthNumeric, and in pattern modes it may replace patternImgBox.BackgroundImage, so those
 * changes outlast the call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Tape {
    public partial class Form1 : Form {
        /// <summary>
        /// Reads colours, sizes, gradient, pattern and text settings from tapeData, and reads the
        /// current state of the checkboxes, labels and picture boxes, so all of these need to be
        /// set before the call. Gradient modes parse angleLabel.Text or gradetionPosLabel.Text with
        /// int.Parse, which throws FormatException on text that is not a whole number. Photo mode
        /// reads pictureImgBox.Image, which must not be null.
        /// </summary>
        private void DrawPieceTape() {
            // Color.FromArgb with three components gives an opaque colour and throws
            // ArgumentException if any component lies outside 0 to 255. allColorBrush fills the
            // whole tape in mode 0, and overColorBrush and underColorBrush fill the upper and
            // lower bands. All three are disposed at the end of the method.
            var allColorBrush = new SolidBrush(Color.FromArgb(tapeData.allFaceColorPanel_R, tapeData.allFaceColorPanel_G, tapeData.allFaceColorPanel_B));
            var overColorBrush = new SolidBrush(Color.FromArgb(tapeData.overFaceColorPanel_R, tapeData.overFaceColorPanel_G, tapeData.overFaceColorPanel_B));
            var underColorBrush = new SolidBrush(Color.FromArgb(tapeData.underFaceColorPanel_R, tapeData.underFaceColorPanel_G, tapeData.underFaceColorPanel_B));
            // color1 and color2 are the start and end of the upper or whole-tape gradient, and
            // color3 and color4 do the same for the lower band. In a path gradient the first
            // colour of each pair sits at the centre and the second at the edges.
            var color1 = Color.FromArgb(tapeData.gradeColor1Panel_R, tapeData.gradeColor1Panel_G, tapeData.gradeColor1Panel_B);
            var color2 = Color.FromArgb(tapeData.gradeColor2Panel_R, tapeData.gradeColor2Panel_G, tapeData.gradeColor2Panel_B);
            var color3 = Color.FromArgb(tapeData.underGradeColor1Panel_R, tapeData.underGradeColor1Panel_G, tapeData.underGradeColor1Panel_B);
            var color4 = Color.FromArgb(tapeData.underGradeColor2Panel_R, tapeData.underGradeColor2Panel_G, tapeData.underGradeColor2Panel_B);

            // Only when paintSelect is 3 does this method change tapeData.length. Every other mode
            // draws at the length already stored.
            if (tapeData.paintSelect == 3) {
                // The length is derived from the photo's aspect ratio so that the image fills
                // the tape without distortion, before the bitmap is sized from it. For example, a
                // 400 by 100 pixel photo on a 12 mm wide tape gives 400 / 100 × 12 = 48 mm, and
                // with PicRotate 1 the ratio is inverted, as in case 3 below.
                tapeData.length = (tapeData.PicRotate == 1 ? pictureImgBox.Image.Height / (float)pictureImgBox.Image.Width : pictureImgBox.Image.Width / (float)pictureImgBox.Image.Height) * tapeData.width;
                // Setting the control's value raises its ValueChanged event. The control takes no
                // value outside its Minimum and Maximum, so the length is kept within them.
                tapeData.length = Math.Min(Math.Max(tapeData.length, (float)lengthNumeric.Minimum), (float)lengthNumeric.Maximum);
                lengthNumeric.Value = (Decimal)tapeData.length;
            }
            // These local copies are taken after the mode 3 update, so the bitmap size and the
            // rectangles built from them see the new length. Several cases below read
            // tapeData.length and tapeData.width directly, and these hold the same numbers.
            var length = tapeData.length;
            var width = tapeData.width;
            // Millimetres become pixels at 100 per inch: mm × 100 / 25.4, truncated by the int
            // cast. A 48 by 12 mm tape gives (int)188.98 = 188 by (int)47.24 = 47 pixels, so a
            // fraction of a pixel at the right and bottom is dropped. A length or width under
            // 0.254 mm gives a zero size, which Bitmap rejects with ArgumentException.
            var bitmap = new Bitmap((int)(length * 100F / 25.4F), (int)(width * 100F / 25.4F));
            // Setting 100 dpi makes the millimetre page unit convert at the same 100 pixels per
            // inch used for the size, so 1 mm is about 3.94 pixels and a rectangle from 0 to
            // length spans the bitmap. Without this the bitmap's default resolution would apply,
            // and the drawing would not line up with the pixel size.
            bitmap.SetResolution(100f, 100f);
            var graphics = Graphics.FromImage(bitmap);
            // With PageUnit Millimeter and PageScale 1, world coordinates are millimetres. The 0.5
            // pen width and the 0.25 and 0.3 offsets further down are therefore millimetres, not
            // pixels.
            graphics.PageUnit = GraphicsUnit.Millimeter;
            graphics.PageScale = 1f;

            // rectOneEntire covers the whole tape: from the origin, length across and width down.
            var rectOneEntire = new RectangleF(0f, 0f, length, width);

            // paintSelect chooses the fill. Values 0 to 3 work on the whole tape, and 4 to 12 work
            // on an upper and a lower band picked by the checkboxes. Any other value matches no
            // case, so the bitmap gets no fill and only the edge lines and text are drawn.
            switch (tapeData.paintSelect) {
                case 0:
                    graphics.FillRectangle(allColorBrush, rectOneEntire);
                    break;
                // Mode 1 puts a gradient over the whole tape. gradeType 0 is one linear gradient,
                // 2 is a mirrored pair of linear gradients, and 1 is a path gradient handled after
                // this block. Any other gradeType leaves the tape unfilled.
                case 1:
                    if (tapeData.gradeType == 0 || tapeData.gradeType == 2) {
                        var gradientRect = new RectangleF(0f, 0f, length, width);
                        // For the mirrored gradient the tape is split into left and right halves.
                        // rectOne2 starts 0.25 mm left of the midpoint, so it overlaps rectOne1:
                        // on a 48 mm tape rectOne1 spans 0 to 24 and rectOne2 starts at 23.75.
                        var rectOne1 = new RectangleF(0f, 0f, length / 2f, width);
                        var rectOne2 = new RectangleF(length / 2f - 0.25f, 0f, length / 2f, width);

                        // The test compares the exact label text, so only "90" and "270" switch to
                        // a top and bottom split, because at those angles the gradient runs across
                        // the width. Any other angle, such as "45", keeps the left and right
                        // split.
                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            rectOne1 = new RectangleF(0f, 0f, length, width / 2f);
                            rectOne2 = new RectangleF(0f, width / 2f, length, width / 2f);
                        }

                        // Each LinearGradientBrush spreads its two colours over its own rectangle
                        // at the given angle in degrees, measured clockwise from the x axis.
                        // linearGradientBrush3 runs from color2 back to color1. So with gradeType
                        // 2 at angle 0, the colour goes from color1 to color2 across the left half
                        // and back to color1 across the right half, meeting at color2 in the
                        // middle.
                        var linearGradientBrush1 = new LinearGradientBrush(gradientRect, color1, color2, int.Parse(angleLabel.Text));
                        var linearGradientBrush2 = new LinearGradientBrush(rectOne1, color1, color2, int.Parse(angleLabel.Text));
                        var linearGradientBrush3 = new LinearGradientBrush(rectOne2, color2, color1, int.Parse(angleLabel.Text));

                        if (tapeData.gradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, rectOne1);
                            graphics.FillRectangle(linearGradientBrush3, rectOne2);
                        } else {
                            // With gradeType 0 one brush covers the tape: color1 at the start of
                            // the angle's direction and color2 at its end.
                            graphics.FillRectangle(linearGradientBrush1, rectOneEntire);
                        }
                    }

                    // gradeType 1 is a path gradient. The rectangle's outline is the path, color1
                    // sits at a centre point, and the colour fades to color2 toward the edges.
                    if (tapeData.gradeType == 1) {
                        var rect = new RectangleF(0f, 0f, length, width);
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(rect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        // SelectPosToPointF2 computes the centre point from the parsed position
                        // number and the tape rectangle. That point is where color1 is at full
                        // strength.
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, rect);
                        pathGradientBrush.CenterColor = color1;
                        // A single surround colour applies to every point of the rectangle's
                        // outline, so all four edges end in color2.
                        pathGradientBrush.SurroundColors = new[] {
                            color2
                        };
                        graphics.FillRectangle(pathGradientBrush, 0.0f, 0.0f, length, width);
                        graphicsPath.Dispose();
                    }

                    break;
                // Mode 2 tiles the upper pattern across the whole tape. While OVPattEdit is set,
                // the tile image comes from backupPattBox.Image. Writing it into
                // patternImgBox.BackgroundImage also changes what that control shows.
                case 2:
                    if (OVPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.Image;
                    }

                    var tapeRect = new RectangleF(0f, 0f, length, width);

                    // WrapMode.Tile repeats the image over the filled rectangle. The matrix scales
                    // the tile by pattSize in both directions with no offset, so tiles start at
                    // the origin. A pattSize of 2 doubles each tile and 0.5 halves it.
                    var textureBrush1 = new TextureBrush(patternImgBox.BackgroundImage, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.pattSize, 0f, 0f, tapeData.pattSize, 0f, 0f)
                    };

                    // RotateTransform turns the brush by pattRotate degrees. The scale is the same
                    // in both directions, so rotation and scale give the same tiling in either
                    // order.
                    textureBrush1.RotateTransform(tapeData.pattRotate);
                    // The fill covers the whole tape, and the pattern repeats wherever one tile
                    // does not reach.
                    graphics.FillRectangle(textureBrush1, tapeRect);
                    break;
                // Mode 3 draws the photo. The source rectangle is given in pixels through
                // GraphicsUnit.Pixel, while the destination stays in millimetres.
                case 3:
                    var photoWidth = pictureImgBox.Image.Width;
                    var photoHeight = pictureImgBox.Image.Height;
                    // photoRect is the photo's full pixel size, so the whole photo is drawn with
                    // nothing cropped.
                    var photoRect = new RectangleF(0f, 0f, pictureImgBox.Image.Width, pictureImgBox.Image.Height);

                    if (tapeData.PicRotate == 1) {
                        // When PicRotate is 1 the ratio is inverted. For example, the same 400 by
                        // 100 photo on a 12 mm tape gives 100 / 400 × 12 = 3 mm. The photo is
                        // then drawn turned a quarter to the left, as 左回転 turns it, so that it
                        // fills that shape without being squashed.
                        tapeData.length = photoHeight / (float)photoWidth * tapeData.width;
                        // This repeats the formula and clamp used before the bitmap was sized, so
                        // the points below span the same length the bitmap was built from.
                        tapeData.length = Math.Min(Math.Max(tapeData.length, (float)lengthNumeric.Minimum), (float)lengthNumeric.Maximum);
                        lengthNumeric.Value = (Decimal)tapeData.length;
                        photoRect = new RectangleF(0f, 0f, pictureImgBox.Image.Width, pictureImgBox.Image.Height);
                        // DrawImage with three points maps the source's upper-left, upper-right
                        // and lower-left corners. Here the upper-left goes to the tape's
                        // lower-left, the upper-right to the tape's upper-left, and the lower-left
                        // to the lower-right. For a 400 by 100 photo on a 3 by 12 mm tape, the
                        // photo's 400-pixel top edge runs up the left side over 12 mm. Its
                        // 100-pixel left edge runs along the bottom over 3 mm.
                        graphics.DrawImage(pictureImgBox.Image, new[] { new PointF(0f, tapeData.width), new PointF(0f, 0f), new PointF(tapeData.length, tapeData.width) }, photoRect, GraphicsUnit.Pixel);
                        // This break ends the case, so the unrotated draw below runs only when
                        // PicRotate is not 1.
                        break;
                    }

                    // The destination uses the length derived before the bitmap was sized.
                    tapeRect = new RectangleF(0f, 0f, tapeData.length, tapeData.width);
                    // If clamping to lengthNumeric's range left the length unchanged, the photo
                    // fills the tape at its own proportions. A clamped length stretches or
                    // squeezes the photo along the tape.
                    graphics.DrawImage(pictureImgBox.Image, tapeRect, photoRect, GraphicsUnit.Pixel);
                    break;
                // Mode 4 uses solid colours only. Each checked box paints its own pair of upper
                // and lower rectangles. If more than one box is checked, every pair is painted,
                // with later ones on top. If none is checked, this mode fills nothing.
                case 4:
                    if (halfCheckBox.Checked) {
                        // These rectangles are fields used as they stand. Nothing in this method
                        // resizes them to the current length and width.
                        graphics.FillRectangle(overColorBrush, halfOVRectF);
                        graphics.FillRectangle(underColorBrush, halfUNRectF);
                    }

                    if (oneCheckBox.Checked) {
                        graphics.FillRectangle(overColorBrush, thirdOVRectF);
                        graphics.FillRectangle(underColorBrush, thirdUNRectF);
                    }

                    if (twoCheckBox.Checked) {
                        graphics.FillRectangle(overColorBrush, thirdsOVRectF);
                        graphics.FillRectangle(underColorBrush, thirdsUNRectF);
                    }

                    break;
                // Mode 5 has a solid upper band and a gradient lower band. overRect and underRect
                // start as the half rectangles. The three checks below run in order, so
                // twoCheckBox wins over oneCheckBox, which wins over halfCheckBox.
                case 5:
                    var overRect = halfOVRectF;
                    var underRect = halfUNRectF;
                    // These defaults are the left and right quarters of the tape's lower half.
                    // They stay in use when no checkbox is checked.
                    var underMirrorRect1 = new RectangleF(0f, tapeData.width / 2f, tapeData.length / 2f, tapeData.width / 2f);
                    var underMirrorRect2 = new RectangleF(tapeData.length / 2f, tapeData.width / 2f, tapeData.length / 2f, tapeData.width / 2f);

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                        // underMirrorRect1 and underMirrorRect2 split the lower band into halves
                        // for the mirrored gradient. At 90 and 270 degrees the split is top and
                        // bottom instead.
                        underMirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        underMirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            underMirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            underMirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                        underMirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        underMirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            underMirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            underMirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                        underMirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        underMirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            underMirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            underMirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    // The upper band is filled with solid overColorBrush first. The lower band
                    // then gets the gradient made from color3 and color4.
                    graphics.FillRectangle(overColorBrush, overRect);

                    // underGradeType picks single (0), mirrored (2) or path (1) for the lower
                    // band, as gradeType does for the whole tape in mode 1. The angle again comes
                    // from angleLabel.
                    if (tapeData.underGradeType == 0 || tapeData.underGradeType == 2) {
                        var linearGradientBrush1 = new LinearGradientBrush(underRect, color3, color4, int.Parse(angleLabel.Text));
                        var linearGradientBrush2 = new LinearGradientBrush(underMirrorRect1, color3, color4, int.Parse(angleLabel.Text));
                        // The second half runs back from color4 to color3, so the halves mirror.
                        var linearGradientBrush3 = new LinearGradientBrush(underMirrorRect2, color4, color3, int.Parse(angleLabel.Text));

                        if (tapeData.underGradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, underMirrorRect1);
                            graphics.FillRectangle(linearGradientBrush3, underMirrorRect2);
                        } else {
                            graphics.FillRectangle(linearGradientBrush1, underRect);
                        }
                    }

                    // With underGradeType 1 the path gradient stays inside underRect: the path
                    // outline is underRect, the centre point is computed from underRect by
                    // SelectPosToPointF2, and only underRect is filled. The solid upper band is
                    // left as painted.
                    if (tapeData.underGradeType == 1) {
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(underRect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, underRect);
                        pathGradientBrush.CenterColor = color3;
                        pathGradientBrush.SurroundColors = new[] {
                            color4
                        };
                        graphics.FillRectangle(pathGradientBrush, underRect);
                        graphicsPath.Dispose();
                    }

                    break;
                // Mode 6 has a solid upper band and the lower pattern tiled in the lower band.
                // While UNPattEdit is set, the lower pattern comes from
                // backupPattBox.BackgroundImage, not from its Image as for the upper pattern. It
                // is copied into patternImgBox.BackgroundImage, which the texture brush then
                // reads.
                case 6:
                    if (UNPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.BackgroundImage;
                    }

                    // The band rectangles follow the same order as in mode 5: the last checked of
                    // half, one and two decides, and the half rectangles apply when none is
                    // checked.
                    overRect = halfOVRectF;
                    underRect = halfUNRectF;

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                    }

                    // The upper band is painted first. underRect is then tiled at underPattSize
                    // and underPattRotate, so where the two rectangles overlap the pattern lies on
                    // top.
                    graphics.FillRectangle(overColorBrush, overRect);
                    textureBrush1 = new TextureBrush(patternImgBox.BackgroundImage, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.underPattSize, 0f, 0f, tapeData.underPattSize, 0.0f, 0.0f)
                    };

                    textureBrush1.RotateTransform(tapeData.underPattRotate);
                    graphics.FillRectangle(textureBrush1, underRect);
                    break;
                // Mode 7 has a gradient upper band and a solid lower band, the reverse of mode 5.
                // The mirror rectangles here split overRect instead of underRect.
                case 7:
                    overRect = halfOVRectF;
                    underRect = halfUNRectF;
                    // mirrorRect1 and mirrorRect2 are the left and right quarters used by the
                    // mirrored gradient when no checkbox is set.
                    var mirrorRect1 = new RectangleF(0f, 0f, length / 2f, width / 2f);
                    var mirrorRect2 = new RectangleF(length / 2f, 0.0f, length / 2f, width / 2f);

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    graphics.FillRectangle(underColorBrush, underRect);

                    if (tapeData.gradeType == 0 || tapeData.gradeType == 2) {
                        // The choice between single, mirrored and path gradient matches mode 1,
                        // but here it is limited to overRect. The angle again comes from
                        // angleLabel.
                        var linearGradientBrush1 = new LinearGradientBrush(overRect, color1, color2, int.Parse(angleLabel.Text));
                        var linearGradientBrush2 = new LinearGradientBrush(mirrorRect1, color1, color2, int.Parse(angleLabel.Text));
                        var linearGradientBrush3 = new LinearGradientBrush(mirrorRect2, color2, color1, int.Parse(angleLabel.Text));

                        if (tapeData.gradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, mirrorRect1);
                            graphics.FillRectangle(linearGradientBrush3, mirrorRect2);
                        } else {
                            graphics.FillRectangle(linearGradientBrush1, overRect);
                        }
                    }

                    if (tapeData.gradeType == 1) {
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(overRect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, overRect);
                        pathGradientBrush.CenterColor = color1;
                        pathGradientBrush.SurroundColors = new[] {
                            color2
                        };
                        graphics.FillRectangle(pathGradientBrush, overRect);
                        graphicsPath.Dispose();
                    }

                    // underRect is painted again after the upper gradient, so where overRect and
                    // underRect overlap the solid lower colour ends on top.
                    graphics.FillRectangle(underColorBrush, underRect);
                    break;
                // Mode 8 puts gradients in both bands. The angles come from tapeData.gradeAngle
                // for the upper band and tapeData.underGradeAngle for the lower, so the two bands
                // can slope differently. The choice between a left-right and a top-bottom split
                // still follows angleLabel.
                case 8:
                    overRect = halfOVRectF;
                    underRect = halfUNRectF;
                    mirrorRect1 = new RectangleF(0f, 0f, length / 2f, width / 2f);
                    mirrorRect2 = new RectangleF(length / 2f, 0.0f, length / 2f, width / 2f);

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (tapeData.gradeType == 0 || tapeData.gradeType == 2) {
                        var linearGradientBrush1 = new LinearGradientBrush(overRect, color1, color2, tapeData.gradeAngle);
                        var linearGradientBrush2 = new LinearGradientBrush(mirrorRect1, color1, color2, tapeData.gradeAngle);
                        var linearGradientBrush3 = new LinearGradientBrush(mirrorRect2, color2, color1, tapeData.gradeAngle);

                        if (tapeData.gradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, mirrorRect1);
                            graphics.FillRectangle(linearGradientBrush3, mirrorRect2);
                        } else {
                            graphics.FillRectangle(linearGradientBrush1, overRect);
                        }
                    }

                    if (tapeData.gradeType == 1) {
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(overRect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, overRect);
                        pathGradientBrush.CenterColor = color1;
                        pathGradientBrush.SurroundColors = new[] {
                            color2
                        };
                        // This fill covers the whole tape, from the origin to length by width. The
                        // lower band drawn afterwards paints over underRect, so the path gradient
                        // stays visible outside it.
                        graphics.FillRectangle(pathGradientBrush, 0.0f, 0.0f, length, width);
                        graphicsPath.Dispose();
                    }

                    // The upper band is finished, so the mirror rectangles are rebuilt for the
                    // lower band. The defaults are the left and right quarters of the lower half.
                    // The checkbox blocks below recompute overRect, underRect and the split from
                    // underRect, in the same order as before.
                    mirrorRect1 = new RectangleF(0f, width / 2f, length / 2f, width / 2f);
                    mirrorRect2 = new RectangleF(length / 2f, width / 2f, length / 2f, width / 2f);

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                        mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        mirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            mirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                        mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        mirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            mirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                        mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        mirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            mirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    // Unlike the upper band, the lower band's angle comes from underGradeAngle.
                    // The same mirrored layout applies, with color4 leading back to color3 in the
                    // second half.
                    if (tapeData.underGradeType == 0 || tapeData.underGradeType == 2) {
                        var linearGradientBrush1 = new LinearGradientBrush(underRect, color3, color4, tapeData.underGradeAngle);
                        var linearGradientBrush2 = new LinearGradientBrush(mirrorRect1, color3, color4, tapeData.underGradeAngle);
                        var linearGradientBrush3 = new LinearGradientBrush(mirrorRect2, color4, color3, tapeData.underGradeAngle);

                        if (tapeData.underGradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, mirrorRect1);
                            graphics.FillRectangle(linearGradientBrush3, mirrorRect2);
                        } else {
                            graphics.FillRectangle(linearGradientBrush1, underRect);
                        }
                    }

                    // The lower path gradient is confined to underRect, with color3 at the centre
                    // and color4 at the edges.
                    if (tapeData.underGradeType == 1) {
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(underRect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, underRect);
                        pathGradientBrush.CenterColor = color3;
                        pathGradientBrush.SurroundColors = new[] {
                            color4
                        };
                        graphics.FillRectangle(pathGradientBrush, underRect);
                        graphicsPath.Dispose();
                    }

                    break;
                // Mode 9 has a gradient upper band and the lower pattern tiled in the lower band.
                // While UNPattEdit is set, the lower pattern comes from
                // backupPattBox.BackgroundImage, as in mode 6.
                case 9:
                    if (UNPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.BackgroundImage;
                    }

                    overRect = halfOVRectF;
                    underRect = halfUNRectF;
                    mirrorRect1 = new RectangleF(0f, 0f, length / 2f, width / 2f);
                    mirrorRect2 = new RectangleF(length / 2f, 0.0f, length / 2f, width / 2f);

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                        mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width / 2f, overRect.Height);
                        mirrorRect2 = new RectangleF(overRect.Width / 2f, overRect.Y, overRect.Width / 2f, overRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(overRect.X, overRect.Y, overRect.Width, overRect.Height / 2f);
                            mirrorRect2 = new RectangleF(overRect.X, overRect.Y + overRect.Height / 2f, overRect.Width, overRect.Height / 2f);
                        }
                    }

                    if (tapeData.gradeType == 0 || tapeData.gradeType == 2) {
                        var linearGradientBrush1 = new LinearGradientBrush(overRect, color1, color2, int.Parse(angleLabel.Text));
                        var linearGradientBrush2 = new LinearGradientBrush(mirrorRect1, color1, color2, int.Parse(angleLabel.Text));
                        var linearGradientBrush3 = new LinearGradientBrush(mirrorRect2, color2, color1, int.Parse(angleLabel.Text));

                        if (tapeData.gradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, mirrorRect1);
                            graphics.FillRectangle(linearGradientBrush3, mirrorRect2);
                        } else {
                            graphics.FillRectangle(linearGradientBrush1, overRect);
                        }
                    }

                    if (tapeData.gradeType == 1) {
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(overRect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, overRect);
                        pathGradientBrush.CenterColor = color1;
                        pathGradientBrush.SurroundColors = new[] {
                            color2
                        };
                        graphics.FillRectangle(pathGradientBrush, overRect);
                        graphicsPath.Dispose();
                    }

                    // The lower pattern is drawn last, at underPattSize and underPattRotate. It
                    // uses patternImgBox.BackgroundImage as updated above, and covers underRect on
                    // top of anything drawn there before.
                    textureBrush1 = new TextureBrush(patternImgBox.BackgroundImage, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.underPattSize, 0f, 0f, tapeData.underPattSize, 0f, 0f)
                    };

                    textureBrush1.RotateTransform(tapeData.underPattRotate);
                    graphics.FillRectangle(textureBrush1, underRect);
                    break;
                // Mode 10 tiles the upper pattern over a solid lower band, the reverse of mode 6.
                // The pattern source follows OVPattEdit, as in mode 2.
                case 10:
                    if (OVPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.Image;
                    }

                    overRect = halfOVRectF;
                    underRect = halfUNRectF;

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                    }

                    // The lower band is solid underColorBrush. The upper band is tiled with the
                    // upper pattern at pattSize and pattRotate.
                    graphics.FillRectangle(underColorBrush, underRect);
                    textureBrush1 = new TextureBrush(patternImgBox.BackgroundImage, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.pattSize, 0f, 0f, tapeData.pattSize, 0f, 0f)
                    };

                    textureBrush1.RotateTransform(tapeData.pattRotate);
                    graphics.FillRectangle(textureBrush1, overRect);
                    break;
                // Mode 11 has a gradient lower band with the upper pattern tiled over the upper
                // band, the reverse of mode 9. The pattern source follows OVPattEdit, as in mode
                // 2.
                case 11:
                    if (OVPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.Image;
                    }

                    overRect = halfOVRectF;
                    underRect = halfUNRectF;
                    mirrorRect1 = new RectangleF(0f, 0f, length / 2f, width / 2f);
                    mirrorRect2 = new RectangleF(length / 2f, 0.0f, length / 2f, width / 2f);

                    // In this mode the mirror rectangles split underRect, because the gradient
                    // goes on the lower band.
                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                        mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        mirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            mirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                        mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        mirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            mirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                        mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width / 2f, underRect.Height);
                        mirrorRect2 = new RectangleF(underRect.Width / 2f, underRect.Y, underRect.Width / 2f, underRect.Height);

                        if (angleLabel.Text == "90" || angleLabel.Text == "270") {
                            mirrorRect1 = new RectangleF(underRect.X, underRect.Y, underRect.Width, underRect.Height / 2f);
                            mirrorRect2 = new RectangleF(underRect.X, underRect.Y + underRect.Height / 2f, underRect.Width, underRect.Height / 2f);
                        }
                    }

                    if (tapeData.underGradeType == 0 || tapeData.underGradeType == 2) {
                        var linearGradientBrush1 = new LinearGradientBrush(underRect, color3, color4, int.Parse(angleLabel.Text));
                        var linearGradientBrush2 = new LinearGradientBrush(mirrorRect1, color3, color4, int.Parse(angleLabel.Text));
                        var linearGradientBrush3 = new LinearGradientBrush(mirrorRect2, color4, color3, int.Parse(angleLabel.Text));

                        if (tapeData.underGradeType == 2) {
                            graphics.FillRectangle(linearGradientBrush2, mirrorRect1);
                            graphics.FillRectangle(linearGradientBrush3, mirrorRect2);
                        } else {
                            graphics.FillRectangle(linearGradientBrush1, underRect);
                        }
                    }

                    if (tapeData.underGradeType == 1) {
                        var position = int.Parse(gradetionPosLabel.Text);
                        var graphicsPath = new GraphicsPath();
                        graphicsPath.AddRectangle(underRect);
                        var pathGradientBrush = new PathGradientBrush(graphicsPath);
                        pathGradientBrush.CenterPoint = SelectPosToPointF2(position, underRect);
                        pathGradientBrush.CenterColor = color3;
                        pathGradientBrush.SurroundColors = new[] {
                            color4
                        };
                        graphics.FillRectangle(pathGradientBrush, underRect);
                        graphicsPath.Dispose();
                    }

                    // The upper pattern is tiled on the upper band, overRect, at pattSize and
                    // pattRotate. The lower band keeps the gradient.
                    textureBrush1 = new TextureBrush(patternImgBox.BackgroundImage, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.pattSize, 0f, 0f, tapeData.pattSize, 0f, 0f)
                    };

                    textureBrush1.RotateTransform(tapeData.pattRotate);
                    graphics.FillRectangle(textureBrush1, overRect);
                    break;
                // Mode 12 tiles the upper pattern over the upper band and the lower pattern over
                // the lower band.
                case 12:
                    overRect = halfOVRectF;
                    underRect = halfUNRectF;

                    if (halfCheckBox.Checked) {
                        overRect = halfOVRectF;
                        underRect = halfUNRectF;
                    }

                    if (oneCheckBox.Checked) {
                        overRect = thirdOVRectF;
                        underRect = thirdUNRectF;
                    }

                    if (twoCheckBox.Checked) {
                        overRect = thirdsOVRectF;
                        underRect = thirdsUNRectF;
                    }

                    if (OVPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.Image;
                    }

                    // The brushes read backupPattBox.Image for the upper band and
                    // backupPattBox.BackgroundImage for the lower, whatever OVPattEdit and
                    // UNPattEdit hold. Those flags only decide whether
                    // patternImgBox.BackgroundImage is updated. With both flags set, it ends up
                    // showing the lower pattern.
                    textureBrush1 = new TextureBrush(backupPattBox.Image, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.pattSize, 0f, 0f, tapeData.pattSize, 0f, 0f)
                    };

                    textureBrush1.RotateTransform(tapeData.pattRotate);
                    graphics.FillRectangle(textureBrush1, overRect);

                    if (UNPattEdit) {
                        patternImgBox.BackgroundImage = backupPattBox.BackgroundImage;
                    }

                    // The lower tiling, scaled by underPattSize and turned by underPattRotate,
                    // fills underRect after the upper band, so it lies on top wherever the two
                    // overlap.
                    textureBrush1 = new TextureBrush(backupPattBox.BackgroundImage, WrapMode.Tile) {
                        Transform = new Matrix(tapeData.underPattSize, 0f, 0f, tapeData.underPattSize, 0f, 0f)
                    };

                    textureBrush1.RotateTransform(tapeData.underPattRotate);
                    graphics.FillRectangle(textureBrush1, underRect);
                    break;
            }

            // The edge lines use a 0.5 mm pen along the left, top and bottom edges, with no line
            // on the right edge. A pen line is centred on its path, so the lines at 0 show only
            // their inner 0.25 mm. The bottom line at width - 0.25 spans width - 0.5 to width and
            // shows its full 0.5 mm.
            if (tapeData.lineEnabled) {
                var lineColor = Color.FromArgb(tapeData.lineColorPanel_R, tapeData.lineColorPanel_G, tapeData.lineColorPanel_B);
                var pen = new Pen(lineColor, 0.5f);
                graphics.DrawLine(pen, 0.0f, 0.0f, 0.0f, tapeData.width);
                graphics.DrawLine(pen, 0.0f, 0.0f, tapeData.length, 0.0f);
                graphics.DrawLine(pen, 0.0f, tapeData.width - 0.25f, tapeData.length, tapeData.width - 0.25f);
            }

            // Text is drawn only when it is enabled and strMove is false. Otherwise strPictureBox
            // also gets the bitmap as its background, with fill and edge lines but no text.
            if (tapeData.StrEnabled && !strMove) {
                workPictureBox.Image = savePieceImgBox.BackgroundImage;
                // The text, shadow and frame brushes are each opaque colours built from their own
                // RGB fields in tapeData.
                var strBrush = new SolidBrush(Color.FromArgb(tapeData.StrColorPanel_R, tapeData.StrColorPanel_G, tapeData.StrColorPanel_B));
                var shadowBrush = new SolidBrush(Color.FromArgb(tapeData.StrShadowColorPanel_R, tapeData.StrShadowColorPanel_G, tapeData.StrShadowColorPanel_B));
                var frameBrush = new SolidBrush(Color.FromArgb(tapeData.StrFrameColorPanel_R, tapeData.StrFrameColorPanel_G, tapeData.StrFrameColorPanel_B));
                var sizeF = graphics.MeasureString(tapeData.Str, tapeData.StrFont);

                // LineAlignment Near puts StrPointF at the top of the text line for the shadow and
                // frame copies. The final draw uses the overload without a format, whose default
                // is also Near, so every copy lines up with the main text.
                var stringFormat = new StringFormat {
                    LineAlignment = StringAlignment.Near
                };

                // Layers are drawn back to front: shadow, then frame, then the text itself, so
                // each later layer covers the one before. The shadow is shifted right and down by
                // StrShadowDot millimetres. A value of 0.5 places it 0.5 mm right and 0.5 mm below
                // the text.
                if (tapeData.StrShadowEnabled) {
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, shadowBrush, tapeData.StrPointF.X + tapeData.StrShadowDot, tapeData.StrPointF.Y + tapeData.StrShadowDot, stringFormat);
                }

                // The frame is eight copies of the text in the frame colour, shifted 0.3 mm left,
                // up, right and down and along the four diagonals. Once the main text covers the
                // middle, this leaves an outline about 0.3 mm wide around the glyphs.
                if (tapeData.StrFrameEnabled) {
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X - 0.3f, tapeData.StrPointF.Y, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X, tapeData.StrPointF.Y - 0.3f, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X + 0.3f, tapeData.StrPointF.Y, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X, tapeData.StrPointF.Y + 0.3f, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X + 0.3f, tapeData.StrPointF.Y + 0.3f, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X - 0.3f, tapeData.StrPointF.Y - 0.3f, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X + 0.3f, tapeData.StrPointF.Y - 0.3f, stringFormat);
                    graphics.DrawString(tapeData.Str, tapeData.StrFont, frameBrush, tapeData.StrPointF.X - 0.3f, tapeData.StrPointF.Y + 0.3f, stringFormat);
                }

                // The main text is drawn last, unshifted at StrPointF, over the shadow and frame.
                graphics.DrawString(tapeData.Str, tapeData.StrFont, strBrush, tapeData.StrPointF);
            } else {
                strPictureBox.BackgroundImage = bitmap;
            }

            // The bitmap stays referenced by workPictureBox, and in the no-text branch by
            // strPictureBox, so it is not disposed here because those controls still draw it.
            workPictureBox.Image = bitmap;
            // The Graphics is disposed only after the last draw call. The bitmap it drew on stays
            // with the picture boxes.
            graphics.Dispose();
            allColorBrush.Dispose();
            overColorBrush.Dispose();
            underColorBrush.Dispose();
        }
    }
}
