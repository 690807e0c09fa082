/*
 * Repaints the pattern preview for the layer picked by OVSelect. It reads that layer's pattern
 * number, rotation and colours from tapeData, shows the rotation in rotateUpDown, and then draws
 * one repeatable tile for the number on a fresh bitmap that becomes patternImgBox.BackgroundImage.
 * Each case assigns its bitmap to the box before it takes a Graphics from BackgroundImage, so the
 * drawing lands on the bitmap the box shows. Afterwards both boxes take c1 as BackColor, the
 * drawing objects and any replaced bitmap are released, and while OVPattEdit or UNPattEdit is set
 * a copy of the tile goes to backupPattBox.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Tape
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It reads tapeData, OVSelect, OVPattEdit,
        /// UNPattEdit and selectFace, and it changes only rotateUpDown, patternImgBox and
        /// backupPattBox. The box-sized placeholder further down means patternImgBox must have a
        /// positive Width and Height when this runs, because the Bitmap constructor throws
        /// ArgumentException for a zero size.
        /// </summary>
        public void PatChenge()
        {
            // Returns before any control is touched when the current layer's pattern is switched
            // off: for OVSelect false both the whole face's and the upper band's. rotateUpDown,
            // both boxes and the backup keep what they showed before.
            if (!OVSelect && !tapeData.patternEnabled && !tapeData.overPattEnabled)
                return;
            // When OVSelect is true, underPatternEnabled alone decides. patternEnabled and
            // overPattEnabled are not read on this path, because the test above is skipped
            // whenever OVSelect is true.
            if (OVSelect && !tapeData.underPatternEnabled)
                return;
            // pn picks the switch case. Its starting 0 is overwritten on both branches below, so
            // tile 0 is drawn only when the stored number really is 0.
            int pn = 0;
            if (!OVSelect)
            {
                pn = tapeData.patternNo;
            }
            else
            {
                pn = tapeData.underPatternNo;
            }
            // NumericUpDown raises ValueChanged when Value actually changes, so any handler
            // attached to rotateUpDown runs here, before the bitmap is built. The negated angle
            // must lie between the control's Minimum and Maximum. Otherwise the setter throws
            // ArgumentOutOfRangeException and nothing below runs.
            if (!OVSelect)
            {
                // The control shows the stored angle negated, as every other writer does.
                rotateUpDown.Value = (decimal)tapeData.pattRotate * -1;
            }
            else
            {
                // Same rule for the other layer: a stored underPattRotate of 30 shows as -30, and
                // the range limit above applies in the same way.
                rotateUpDown.Value = (decimal)tapeData.underPattRotate * -1;
            }
            // This box-sized bitmap is a placeholder. The box is given it first, and a matching
            // case replaces it with a tile of its own size.
            Bitmap bmp = new Bitmap(this.patternImgBox.Width, this.patternImgBox.Height);
            // g is assigned again in every case, so whatever it holds after the switch is the
            // Graphics released at the end.
            Graphics g;
            // c1 takes all four channels from tapeData, so it can be partly transparent. It feeds
            // br0 and Pn0 and becomes both boxes' BackColor after the switch.
            Color c1 = Color.FromArgb(tapeData.patternColor1Panel_A, tapeData.patternColor1Panel_R, tapeData.patternColor1Panel_G, tapeData.patternColor1Panel_B);
            // With three arguments, Color.FromArgb sets alpha to 255, so c2, and with it every
            // shape drawn with Pn1 or br1, is always opaque whatever alpha the layer stores. Every
            // channel, here and for c1, must lie between 0 and 255, or FromArgb throws
            // ArgumentException.
            Color c2 = Color.FromArgb(tapeData.patternColor2Panel_R, tapeData.patternColor2Panel_G, tapeData.patternColor2Panel_B);
            if (OVSelect)
            {
                // The under-layer pair replaces the pair built above. c2 again gets no alpha
                // argument, so its shapes are opaque on this layer too.
                c1 = Color.FromArgb(tapeData.underPatternColor1Panel_A, tapeData.underPatternColor1Panel_R, tapeData.underPatternColor1Panel_G, tapeData.underPatternColor1Panel_B);
                c2 = Color.FromArgb(tapeData.underPatternColor2Panel_R, tapeData.underPatternColor2Panel_G, tapeData.underPatternColor2Panel_B);
            }
            // Pn1 and br1 draw in c2 and do nearly all the drawing. Pn0 and br0 draw in c1 and
            // serve the cases that cut c1 shapes into a c2 area, such as 52, 54, 55, 66 and 68. A
            // width of 0.1 is under one pixel; with antialiasing off, the default on a Graphics
            // from FromImage, GDI+ draws such a pen one pixel wide, so each coordinate below names
            // a single pixel.
            Pen Pn1 = new Pen(c2, 0.1f);
            Pen Pn0 = new Pen(c1, 0.1f);
            SolidBrush br1 = new SolidBrush(c2);
            SolidBrush br0 = new SolidBrush(c1);
            this.patternImgBox.BackgroundImage = bmp;
            // bmpBox keeps a second reference to the placeholder, while bmp is reassigned by any
            // case that runs. Comparing the two after the switch tells whether a case replaced the
            // placeholder.
            Bitmap bmpBox = bmp;

            // At this point BackgroundImage is the placeholder itself, so the clear below paints
            // the bitmap that stays on show when no case matches.
            g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
            // The ground colour comes from patternColor1Panel.BackColor, not from c1, on both
            // layers, and every case clears its own bitmap the same way. When pn is outside 0 to
            // 81, this cleared box-sized bitmap is what the preview keeps. Its Graphics is let go
            // here, as each case makes its own.
            g.Clear(this.patternColor1Panel.BackColor);
            g.Dispose();

            // Each case opens with the same four steps: create the tile, assign it to
            // BackgroundImage, take g from BackgroundImage, and clear it. Taking g before the
            // assignment would draw on the previous bitmap instead. Most tiles are 24 by 24, but
            // some are sized to their motif, for example 16 by 16 in case 41 and 32 by 50 in case
            // 81. Coordinates are pixel positions counted from 0, so a 24-pixel tile uses 0 to 23.
            switch (pn)
            {
                // Horizontal lines on rows 1 and 13 are twelve rows apart, so repeating the
                // 24-pixel tile gives one line every 12 pixels: rows 1, 13, 25, 37 and so on.
                case 0:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 1, 23, 1);
                    g.DrawLine(Pn1, 0, 13, 23, 13);
                    break;
                // Case 0 turned a quarter turn: vertical lines on columns 1 and 13, again twelve
                // apart.
                case 1:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 1, 0, 1, 23);
                    g.DrawLine(Pn1, 13, 0, 13, 23);
                    break;
                // Three slope-1 segments: the full diagonal x - y = 0, and halves on x - y = 12
                // and x - y = -12. The halves join across the seam. For example, (12,0)-(23,11)
                // goes on at (24,12), which is the next tile's (0,12), where (0,12)-(11,23)
                // starts, so diagonals repeat every 12 pixels.
                case 2:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 12, 11, 23);
                    g.DrawLine(Pn1, 0, 0, 23, 23);
                    g.DrawLine(Pn1, 12, 0, 23, 11);
                    break;
                // Mirror of case 2, with lines x + y = 11, 23 and 35. Since 35 - 24 = 11, the two
                // short segments are the same line in neighbouring tiles, and the anti-diagonals
                // end up twelve pixels apart.
                case 3:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 11, 0, 0, 11);
                    g.DrawLine(Pn1, 23, 0, 0, 23);
                    g.DrawLine(Pn1, 23, 12, 12, 23);
                    break;
                // Cases 0 and 1 together: a square grid with lines on rows and columns 1 and 13.
                case 4:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 1, 23, 1);
                    g.DrawLine(Pn1, 0, 13, 23, 13);
                    g.DrawLine(Pn1, 1, 0, 1, 23);
                    g.DrawLine(Pn1, 13, 0, 13, 23);
                    break;
                // Cases 2 and 3 together: both diagonal families, which cross into a diamond
                // lattice with 12-pixel spacing.
                case 5:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 0, 23, 23);
                    g.DrawLine(Pn1, 23, 0, 0, 23);
                    g.DrawLine(Pn1, 11, 0, 0, 11);
                    g.DrawLine(Pn1, 23, 12, 12, 23);
                    g.DrawLine(Pn1, 12, 0, 23, 11);
                    g.DrawLine(Pn1, 0, 12, 11, 23);
                    break;
                // Seven slope-1 lines with x - y = 18, 12, 6, 0, -6, -12 and -18, steps of 6. The
                // outer ones are short because they run from one edge to the next. x - y = 18 and
                // x - y = -6 differ by 24, so they join across the seam and the spacing stays 6 in
                // the repeated image.
                case 6:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 18, 0, 23, 5);
                    g.DrawLine(Pn1, 12, 0, 23, 11);
                    g.DrawLine(Pn1, 6, 0, 23, 17);
                    g.DrawLine(Pn1, 0, 0, 23, 23);
                    g.DrawLine(Pn1, 0, 6, 17, 23);
                    g.DrawLine(Pn1, 0, 12, 11, 23);
                    g.DrawLine(Pn1, 0, 18, 5, 23);
                    break;
                // Mirror of case 6: x + y = 5, 11, 17, 23, 29, 35 and 41, steps of 6. Since 29 -
                // 24 = 5, each short line meets its partner in the neighbouring tile.
                case 7:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 5, 0, 0, 5);
                    g.DrawLine(Pn1, 11, 0, 0, 11);
                    g.DrawLine(Pn1, 17, 0, 0, 17);
                    g.DrawLine(Pn1, 23, 0, 0, 23);
                    g.DrawLine(Pn1, 23, 6, 6, 23);
                    g.DrawLine(Pn1, 23, 12, 12, 23);
                    g.DrawLine(Pn1, 23, 18, 18, 23);
                    break;
                // Case 6 with every line doubled. x - y takes the pairs -19/-18, -13/-12, -7/-6,
                // -1/0, 5/6, 11/12 and 17/18, which gives stripes two pixels wide and six apart.
                case 8:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 19, 4, 23);
                    g.DrawLine(Pn1, 0, 18, 5, 23);
                    g.DrawLine(Pn1, 0, 13, 10, 23);
                    g.DrawLine(Pn1, 0, 12, 11, 23);
                    g.DrawLine(Pn1, 0, 7, 16, 23);
                    g.DrawLine(Pn1, 0, 6, 17, 23);
                    g.DrawLine(Pn1, 0, 1, 22, 23);
                    g.DrawLine(Pn1, 0, 0, 23, 23);
                    g.DrawLine(Pn1, 5, 0, 23, 18);
                    g.DrawLine(Pn1, 6, 0, 23, 17);
                    g.DrawLine(Pn1, 11, 0, 23, 12);
                    g.DrawLine(Pn1, 12, 0, 23, 11);
                    g.DrawLine(Pn1, 17, 0, 23, 6);
                    g.DrawLine(Pn1, 18, 0, 23, 5);
                    // The line x - y = -1 runs from (0,1) to (22,23) and would go on at (23,24),
                    // row 0 of the tile below. Inside this tile that continuation is the single
                    // pixel (23,0), where x - y = 23 = -1 + 24. No DrawLine above reaches it, so
                    // this one-pixel fill supplies it.
                    g.FillRectangle(br1, 23, 0, 1, 1);
                    break;
                // Mirror of case 8, with pairs x + y = 4/5, 10/11, 16/17, 22/23, 28/29, 34/35 and
                // 40/41.
                case 9:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 4, 0, 0, 4);
                    g.DrawLine(Pn1, 5, 0, 0, 5);
                    g.DrawLine(Pn1, 10, 0, 0, 10);
                    g.DrawLine(Pn1, 11, 0, 0, 11);
                    g.DrawLine(Pn1, 16, 0, 0, 16);
                    g.DrawLine(Pn1, 17, 0, 0, 17);
                    g.DrawLine(Pn1, 22, 0, 0, 22);
                    g.DrawLine(Pn1, 23, 0, 0, 23);
                    g.DrawLine(Pn1, 23, 5, 5, 23);
                    g.DrawLine(Pn1, 23, 6, 6, 23);
                    g.DrawLine(Pn1, 23, 11, 11, 23);
                    g.DrawLine(Pn1, 23, 12, 12, 23);
                    g.DrawLine(Pn1, 23, 17, 17, 23);
                    g.DrawLine(Pn1, 23, 18, 18, 23);
                    // At (23,23), x + y = 46, and 46 - 24 = 22, so this pixel belongs to the x + y
                    // = 22 family once tiles repeat. None of the lines above passes through it.
                    g.FillRectangle(br1, 23, 23, 1, 1);
                    break;
                // Three-pixel bands: x - y takes -13, -12, -11, -1, 0, 1, 11, 12 and 13, so the
                // bands are centred on 0 and on plus and minus 12.
                case 10:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 13, 0, 23, 10);
                    g.DrawLine(Pn1, 12, 0, 23, 11);
                    g.DrawLine(Pn1, 11, 0, 23, 12);
                    g.DrawLine(Pn1, 1, 0, 23, 22);
                    g.DrawLine(Pn1, 0, 0, 23, 23);
                    g.DrawLine(Pn1, 0, 1, 22, 23);
                    g.DrawLine(Pn1, 0, 11, 12, 23);
                    g.DrawLine(Pn1, 0, 12, 11, 23);
                    g.DrawLine(Pn1, 0, 13, 10, 23);
                    // At (23,0), x - y = 23, which is -1 plus 24. At (0,23), x - y = -23, which is
                    // 1 minus 24. These single pixels are the parts of the -1 and 1 lines that
                    // fall into the opposite corners.
                    g.FillRectangle(br1, 23, 0, 1, 1);
                    g.FillRectangle(br1, 0, 23, 1, 1);
                    break;
                // Mirror of case 10, with x + y taking 10, 11, 12, 22, 23, 24, 34, 35 and 36. The
                // corner fills below give x + y = 0 and 46, which are 24 and 22 modulo 24.
                case 11:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 10, 0, 0, 10);
                    g.DrawLine(Pn1, 11, 0, 0, 11);
                    g.DrawLine(Pn1, 12, 0, 0, 12);
                    g.DrawLine(Pn1, 22, 0, 0, 22);
                    g.DrawLine(Pn1, 23, 0, 0, 23);
                    g.DrawLine(Pn1, 23, 1, 1, 23);
                    g.DrawLine(Pn1, 23, 11, 11, 23);
                    g.DrawLine(Pn1, 23, 12, 12, 23);
                    g.DrawLine(Pn1, 23, 13, 13, 23);
                    g.FillRectangle(br1, 0, 0, 1, 1);
                    g.FillRectangle(br1, 23, 23, 1, 1);
                    break;
                case 12:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // i takes 1, 7, 13 and 19; 25 fails i < 23. That gives four vertical lines six
                    // apart, and 19 + 6 = 25 is column 1 of the next tile, so the spacing holds
                    // across the seam.
                    for (int i = 1; i < 23; i += 6)
                    {
                        g.DrawLine(Pn1, i, 0, i, 23);
                    }
                    break;
                case 13:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // The same four positions used as rows: horizontal lines on rows 1, 7, 13 and
                    // 19.
                    for (int i = 1; i < 23; i += 6)
                    {
                        g.DrawLine(Pn1, 0, i, 23, i);
                    }
                    break;
                case 14:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // With step 3, i takes 1, 4, 7, 10, 13, 16, 19 and 22, eight vertical lines.
                    // 22 + 3 = 25 lands on column 1 of the next tile.
                    for (int i = 1; i < 23; i += 3)
                    {
                        g.DrawLine(Pn1, i, 0, i, 23);
                    }
                    break;
                case 15:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Case 14 as rows: eight horizontal lines three apart.
                    for (int i = 1; i < 23; i += 3)
                    {
                        g.DrawLine(Pn1, 0, i, 23, i);
                    }
                    break;

                case 16:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // i again takes 1, 7, 13 and 19, and each pass draws columns i and i + 1. The
                    // stripes are therefore two pixels wide: 1-2, 7-8, 13-14 and 19-20.
                    for (int i = 1; i < 23; i += 6)
                    {
                        g.DrawLine(Pn1, i, 0, i, 23);
                        g.DrawLine(Pn1, i + 1, 0, i + 1, 23);
                    }
                    break;
                case 17:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Case 16 as rows: two-pixel horizontal stripes on rows 1-2, 7-8, 13-14 and
                    // 19-20.
                    for (int i = 1; i < 23; i += 6)
                    {
                        g.DrawLine(Pn1, 0, i, 23, i);
                        g.DrawLine(Pn1, 0, i + 1, 23, i + 1);
                    }
                    break;
                // Two slope-1 dashes, (0,6)-(11,17) and (12,6)-(23,17), one in each half of the
                // tile on the same rows.
                case 18:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 6, 11, 17);
                    g.DrawLine(Pn1, 12, 6, 23, 17);
                    break;
                // Case 18 mirrored left to right: each dash falls from upper right to lower left.
                case 19:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 11, 6, 0, 17);
                    g.DrawLine(Pn1, 23, 6, 12, 17);
                    break;
                case 20:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Column 5 runs from row 0 to 11 and column 17 from row 12 to 23, so the two
                    // dashes sit half a tile apart horizontally.
                    g.DrawLine(Pn1, 5, 0, 5, 11);
                    g.DrawLine(Pn1, 17, 12, 17, 23);
                    break;
                // Case 20 as rows: a dash on row 17 across the left half and one on row 5 across
                // the right half, twelve rows apart.
                case 21:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 17, 11, 17);
                    g.DrawLine(Pn1, 12, 5, 23, 5);
                    break;
                // Eight 2 by 2 dots at fixed, irregular spots. (22,18) covers columns 22 and 23,
                // so it touches the right edge.
                case 22:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.FillRectangle(br1, 2, 2, 2, 2);
                    g.FillRectangle(br1, 6, 8, 2, 2);
                    g.FillRectangle(br1, 14, 6, 2, 2);
                    g.FillRectangle(br1, 12, 14, 2, 2);
                    g.FillRectangle(br1, 20, 12, 2, 2);
                    g.FillRectangle(br1, 8, 20, 2, 2);
                    g.FillRectangle(br1, 22, 18, 2, 2);
                    g.FillRectangle(br1, 18, 21, 2, 2);
                    break;
                // Mostly 4 by 4 blocks. (16,0,4,2) and (16,22,4,2) cover rows 0-1 and 22-23 of the
                // same columns, so across the top and bottom seam they form one 4 by 4 block.
                // (0,10,2,4) and (22,10,2,4) do the same across the left and right seam.
                case 23:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.FillRectangle(br1, 0, 0, 4, 4);
                    g.FillRectangle(br1, 10, 4, 4, 4);
                    g.FillRectangle(br1, 12, 12, 4, 4);
                    g.FillRectangle(br1, 4, 16, 4, 4);
                    g.FillRectangle(br1, 16, 0, 4, 2);
                    g.FillRectangle(br1, 16, 22, 4, 2);
                    g.FillRectangle(br1, 0, 10, 2, 4);
                    g.FillRectangle(br1, 22, 10, 2, 4);
                    break;
                // For i = 1, 7, 13 and 19, the path goes flat, down 4, flat, up 4, and repeats, so
                // each band is five rows deep. The last band reaches row 19 + 4 = 23, the bottom
                // row. Each band ends at (23,i), which meets its own start (0,i) in the next tile.
                case 24:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    for (int i = 1; i < 23; i += 6)
                    {
                        g.DrawLine(Pn1, 0, i, 1, i);
                        g.DrawLine(Pn1, 1, i, 5, i + 4);
                        g.DrawLine(Pn1, 5, i + 4, 7, i + 4);
                        g.DrawLine(Pn1, 7, i + 4, 11, i);
                        g.DrawLine(Pn1, 11, i, 13, i);
                        g.DrawLine(Pn1, 13, i, 17, i + 4);
                        g.DrawLine(Pn1, 17, i + 4, 19, i + 4);
                        g.DrawLine(Pn1, 19, i + 4, 23, i);

                    }
                    break;
                case 25:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // i takes 3, 9, 15 and 21, and each band spans rows i - 1 to i + 2, so the
                    // bands run from rows 2-5 down to rows 20-23. Each band holds the same
                    // three-stroke wave twice, at x 1 to 10 and shifted 12 to the right at x 13 to
                    // 22.
                    for (int i = 3; i < 23; i += 6)
                    {
                        g.DrawLine(Pn1, 1, i, 3, i + 2);
                        g.DrawLine(Pn1, 4, i + 2, 7, i - 1);
                        g.DrawLine(Pn1, 8, i - 1, 10, i + 1);

                        g.DrawLine(Pn1, 13, i, 15, i + 2);
                        g.DrawLine(Pn1, 16, i + 2, 19, i - 1);
                        g.DrawLine(Pn1, 20, i - 1, 22, i + 1);

                    }
                    break;
                case 26:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // The full anti-diagonal, plus the lower half of the main diagonal from
                    // (12,12) to (23,23). The two meet at the centre.
                    g.DrawLine(Pn1, 23, 0, 0, 23);
                    g.DrawLine(Pn1, 12, 12, 23, 23);
                    break;
                case 27:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Rows 0 and 12 span the full width. The vertical on column 0 covers only rows
                    // 0-11, and the one on column 12 only rows 12-23. The result is cells 24 wide
                    // and 12 high, each row of cells shifted 12 against the row above.
                    g.DrawLine(Pn1, 0, 0, 0, 11);
                    g.DrawLine(Pn1, 12, 12, 12, 23);
                    g.DrawLine(Pn1, 0, 0, 23, 0);
                    g.DrawLine(Pn1, 0, 12, 23, 12);
                    break;
                case 28:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Slope 1 and slope -1 pieces that carry on across the seams. For example,
                    // (19,0)-(23,4) continues at (24,5), which is (0,5) of the next tile, where
                    // (0,5)-(5,10) starts; both have x - y equal to 19 modulo 24.
                    g.DrawLine(Pn1, 0, 4, 4, 0);
                    g.DrawLine(Pn1, 0, 16, 11, 5);
                    g.DrawLine(Pn1, 6, 23, 17, 12);
                    g.DrawLine(Pn1, 18, 22, 23, 17);
                    g.DrawLine(Pn1, 19, 0, 23, 4);
                    g.DrawLine(Pn1, 6, 0, 23, 17);
                    g.DrawLine(Pn1, 0, 5, 5, 10);
                    g.DrawLine(Pn1, 12, 17, 18, 23);
                    break;
                case 29:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // The first pass uses y = 0 and 6 with x = 0, 6, 12 and 18. The second pass
                    // uses y = 3 and 9 with x = 3, 9, 15 and 21. Together they make a checkerboard
                    // of 3-pixel squares over rows 0 to 11, since 9 + 3 = 12.
                    for (int y = 0; y <= 6; y += 6)
                    {
                        for (int x = 0; x < 24; x += 6)
                        {
                            g.FillRectangle(br1, x + 0, y + 0, 3, 3);
                        }
                    }
                    for (int y = 3; y <= 9; y += 6)
                    {
                        for (int x = 3; x < 24; x += 6)
                        {
                            g.FillRectangle(br1, x + 0, y + 0, 3, 3);
                        }
                    }
                    // The lower left quadrant is filled solid and the lower right one keeps the
                    // ground colour, so this tile shows three different areas.
                    g.FillRectangle(br1, 0, 12, 12, 12);
                    break;
                case 30:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Two chevrons with three-pixel arms: (16,2)-(19,5)-(16,8) points right in the
                    // upper right, and (7,14)-(4,17)-(7,20) points left in the lower left.
                    g.DrawLine(Pn1, 16, 2, 19, 5);
                    g.DrawLine(Pn1, 19, 5, 16, 8);
                    g.DrawLine(Pn1, 7, 14, 4, 17);
                    g.DrawLine(Pn1, 4, 17, 7, 20);
                    break;
                case 31:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // 2 by 2 dots on row 3 at x = 3, 9, 15 and 21, and on column 3 at y = 9, 15
                    // and 21, six apart in both directions. The dot at (3,3) serves both arms, so
                    // the tile repeats as dotted rows and columns 24 pixels apart.
                    g.FillRectangle(br1, 3, 3, 2, 2);
                    g.FillRectangle(br1, 9, 3, 2, 2);
                    g.FillRectangle(br1, 15, 3, 2, 2);
                    g.FillRectangle(br1, 21, 3, 2, 2);
                    g.FillRectangle(br1, 3, 9, 2, 2);
                    g.FillRectangle(br1, 3, 15, 2, 2);
                    g.FillRectangle(br1, 3, 21, 2, 2);
                    break;
                case 32:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Six 2 by 2 dots. (4,4), (10,10), (16,16) and (22,22) lie on the main
                    // diagonal six apart; (22,10) and (10,22) lie off it.
                    g.FillRectangle(br1, 4, 4, 2, 2);
                    g.FillRectangle(br1, 10, 10, 2, 2);
                    g.FillRectangle(br1, 22, 10, 2, 2);
                    g.FillRectangle(br1, 16, 16, 2, 2);
                    g.FillRectangle(br1, 10, 22, 2, 2);
                    g.FillRectangle(br1, 22, 22, 2, 2);
                    break;
                case 33:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A curve built from short segments. There is a V from (0,13) down to (10,23)
                    // and (11,23) and up to (21,13), then steps climbing along the right side to
                    // row 5, then slanted steps going left to (10,0) on the top edge.
                    g.DrawLine(Pn1, 0, 14, 9, 23);
                    g.DrawLine(Pn1, 0, 13, 10, 23);
                    g.DrawLine(Pn1, 10, 23, 20, 13);
                    g.DrawLine(Pn1, 11, 23, 21, 13);

                    g.DrawLine(Pn1, 22, 13, 22, 6);
                    g.DrawLine(Pn1, 23, 13, 23, 8);
                    g.DrawLine(Pn1, 21, 7, 21, 5);
                    g.DrawLine(Pn1, 20, 4, 18, 2);
                    g.DrawLine(Pn1, 20, 5, 16, 1);
                    g.DrawLine(Pn1, 17, 3, 15, 1);
                    g.DrawLine(Pn1, 15, 2, 13, 0);
                    g.DrawLine(Pn1, 14, 2, 12, 0);

                    g.DrawLine(Pn1, 12, 1, 10, 0);
                    break;
                case 34:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // 4 + 2 gives bands six rows deep. Rows 0-5 and 12-17 are solid. Rows 6-11
                    // fill columns 6-17. Rows 18-23 fill columns 0-5 and 18-23, which across the
                    // side seam form one 12-wide block, so the two partial bands are the same
                    // block shifted by 12.
                    g.FillRectangle(br1, 0, 0, 24, 4 + 2);
                    g.FillRectangle(br1, 6, 6, 12, 4 + 2);
                    g.FillRectangle(br1, 0, 12, 24, 4 + 2);
                    g.FillRectangle(br1, 0, 18, 6, 4 + 2);
                    g.FillRectangle(br1, 18, 18, 6, 4 + 2);
                    break;
                case 35:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // One-pixel strokes in small groups and the four filled rectangles below build
                    // the solid parts. For example, (13,5,11,5 + 3) covers columns 13-23 and rows
                    // 5-12.
                    g.DrawLine(Pn1, 1, 0, 12, 0);
                    g.DrawLine(Pn1, 3, 1, 10, 1);
                    g.DrawLine(Pn1, 4, 2, 9, 2);

                    g.DrawLine(Pn1, 0, 1, 0, 12);
                    g.DrawLine(Pn1, 1, 3, 1, 10);
                    g.DrawLine(Pn1, 2, 4, 2, 9);

                    g.DrawLine(Pn1, 23, 16, 23, 21);
                    g.DrawLine(Pn1, 16, 23, 21, 23);
                    g.DrawLine(Pn1, 11, 4, 11, 9);
                    g.DrawLine(Pn1, 12, 3, 12, 10);

                    g.DrawLine(Pn1, 13, 1, 13, 4);
                    g.DrawLine(Pn1, 14, 1, 14, 4);
                    g.DrawLine(Pn1, 14, 4, 15, 4);
                    g.DrawLine(Pn1, 23, 1, 23, 4);
                    g.DrawLine(Pn1, 22, 4, 22, 2);
                    g.DrawLine(Pn1, 22, 2, 21, 2);
                    g.DrawLine(Pn1, 15, 13, 22, 13);
                    g.DrawLine(Pn1, 16, 14, 21, 14);
                    g.DrawLine(Pn1, 4, 11, 9, 11);

                    g.DrawLine(Pn1, 0, 15, 0, 22);
                    g.DrawLine(Pn1, 1, 13, 1, 16);
                    g.DrawLine(Pn1, 2, 13, 2, 16);
                    g.DrawLine(Pn1, 2, 16, 3, 16);
                    g.DrawLine(Pn1, 14, 16, 14, 21);
                    g.DrawLine(Pn1, 13, 15, 13, 22);

                    g.DrawLine(Pn1, 12, 13, 12, 16);
                    g.DrawLine(Pn1, 11, 13, 11, 16);
                    g.DrawLine(Pn1, 10, 16, 10, 14);
                    g.DrawLine(Pn1, 10, 14, 9, 14);

                    g.FillRectangle(br1, 15, 0, 8, 2);
                    g.FillRectangle(br1, 13, 5, 11, 5 + 3);
                    g.FillRectangle(br1, 3, 12, 8, 2);
                    g.FillRectangle(br1, 1, 17, 12, 7);

                    // Outlines of 16 by 16 circles centred at (19,7), (7,19), (7,-5) and (-5,7).
                    // (19,7) and (-5,7) differ by 24, and so do (7,19) and (7,-5), so these are
                    // two circles, each drawn on both sides of a seam. GDI+ clips whatever falls
                    // outside the bitmap.
                    g.DrawEllipse(Pn1, 11 + 0, -1 + 0, 16, 16);
                    g.DrawEllipse(Pn1, -1 + 0, 11 + 0, 16, 16);
                    g.DrawEllipse(Pn1, -1 + 0, -13 + 0, 16, 16);
                    g.DrawEllipse(Pn1, -13 + 0, -1 + 0, 16, 16);
                    break;
                case 36:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // 12 * 2 - 1 is 23, the last pixel. Rows 0-1 and 12-13 here, and columns 0-1
                    // and 12-13 below, give a grid of two-pixel lines every 12 pixels.
                    g.DrawLine(Pn1, 0, 0, 12 * 2 - 1, 0);
                    g.DrawLine(Pn1, 0, 1, 12 * 2 - 1, 1);
                    g.DrawLine(Pn1, 0, 12, 12 * 2 - 1, 12);
                    g.DrawLine(Pn1, 0, 13, 12 * 2 - 1, 13);

                    g.DrawLine(Pn1, 0, 0, 0, 12 * 2 - 1);
                    g.DrawLine(Pn1, 1, 0, 1, 12 * 2 - 1);
                    g.DrawLine(Pn1, 12, 0, 12, 12 * 2 - 1);
                    g.DrawLine(Pn1, 13, 0, 13, 12 * 2 - 1);

                    break;
                case 37:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A checkerboard of 6 by 6 squares. Rows 0 and 12 are filled at columns 0 and
                    // 12, and rows 6 and 18 at columns 6 and 18: eight of the sixteen cells.
                    g.FillRectangle(br1, 0, 0, 6, 6);
                    g.FillRectangle(br1, 12, 0, 6, 6);
                    g.FillRectangle(br1, 6, 6, 6, 6);
                    g.FillRectangle(br1, 18, 6, 6, 6);
                    g.FillRectangle(br1, 0, 12, 6, 6);
                    g.FillRectangle(br1, 12, 12, 6, 6);
                    g.FillRectangle(br1, 6, 18, 6, 6);
                    g.FillRectangle(br1, 18, 18, 6, 6);
                    break;
                case 38:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // The same idea with 12 by 12 squares (6 * 2 = 12): the top left and bottom
                    // right quadrants are filled.
                    g.FillRectangle(br1, 0, 0, 12, 6 * 2);
                    g.FillRectangle(br1, 12, 12, 12, 6 * 2);
                    break;
                case 39:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Both diagonal families twelve apart: x - y = 0, 12 and -12, and x + y = 24,
                    // 12 and 36. The segment on x + y = 36, (23,13)-(13,23), goes on at (24,12),
                    // which is (0,12) of the next tile, the end of (12,0)-(0,12).
                    g.DrawLine(Pn1, 0, 0, 23, 23);
                    g.DrawLine(Pn1, 12, 0, 23, 11);
                    g.DrawLine(Pn1, 0, 12, 11, 23);
                    g.DrawLine(Pn1, 23, 1, 1, 23);
                    g.DrawLine(Pn1, 12, 0, 0, 12);
                    g.DrawLine(Pn1, 23, 13, 13, 23);
                    break;


                case 40:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A diamond with corners ten pixels from its centre (13,13): (13,3), (23,13),
                    // (13,23) and (3,13). Only the right and bottom corners touch the edge. pts is
                    // declared here, but its scope is the whole switch block, which is why cases
                    // 58, 71 and 79 assign it without declaring it; each assigns it before reading
                    // it.
                    Point[] pts = new Point[4];
                    pts[0] = new Point(13, 3);
                    pts[1] = new Point(23, 13);
                    pts[2] = new Point(13, 23);
                    pts[3] = new Point(3, 13);
                    g.FillPolygon(br1, pts);
                    // The fill is followed by an outline in the same colour, so the border pixels
                    // along the edges belong to the shape as well.
                    g.DrawPolygon(Pn1, pts);
                    break;
                case 41:
                    // A 16 by 16 tile (8 * 2) with the top left and bottom right 8 by 8 squares
                    // filled, which repeats as a checkerboard of 8-pixel squares.
                    bmp = new Bitmap(8 * 2, 8 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.FillRectangle(br1, 0, 0, 8, 8);
                    g.FillRectangle(br1, 8, 8, 8, 8);
                    break;
                case 42:
                    // The tile is 12x24. The trapezoid sits in the upper half. The two triangles
                    // at x = 0 and x = 11 join across the left/right seam, because column 11
                    // borders the next tile's column 0.
                    bmp = new Bitmap(6 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Like pts, pts1 is visible in every later case of the switch, and cases 45,
                    // 55 and 58 assign it without declaring it.
                    Point[] pts1 = new Point[4];
                    pts1[0] = new Point(5, 0);
                    pts1[1] = new Point(0, 11);
                    pts1[2] = new Point(11, 11);
                    pts1[3] = new Point(6, 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    // A three-point array replaces the trapezoid's four points. The second
                    // triangle then overwrites this array's entries, because the first triangle
                    // has already been filled and outlined by then.
                    pts1 = new Point[3];
                    pts1[0] = new Point(0, 13);
                    pts1[1] = new Point(5, 23);
                    pts1[2] = new Point(0, 23);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    pts1[0] = new Point(11, 13);
                    pts1[1] = new Point(11, 23);
                    pts1[2] = new Point(6, 23);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    break;
                case 43:
                    // Four 12 by 12 quadrants, each with three parallel lines four pixels apart.
                    // The top left has verticals on columns 1, 5 and 9, the top right horizontals
                    // on rows 1, 5 and 9, the bottom left horizontals on rows 13, 17 and 21, and
                    // the bottom right verticals on columns 13, 17 and 21, so the direction
                    // alternates like a checkerboard.
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 1, 1, 1, 10);
                    g.DrawLine(Pn1, 5, 1, 5, 10);
                    g.DrawLine(Pn1, 9, 1, 9, 10);

                    g.DrawLine(Pn1, 12, 1, 22, 1);
                    g.DrawLine(Pn1, 12, 5, 22, 5);
                    g.DrawLine(Pn1, 12, 9, 22, 9);

                    g.DrawLine(Pn1, 0, 13, 10, 13);
                    g.DrawLine(Pn1, 0, 17, 10, 17);
                    g.DrawLine(Pn1, 0, 21, 10, 21);

                    g.DrawLine(Pn1, 13, 13, 13, 22);
                    g.DrawLine(Pn1, 17, 13, 17, 22);
                    g.DrawLine(Pn1, 21, 13, 21, 22);
                    break;
                case 44:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);

                    // Single pixels at (1,1), (22,1), (1,22) and (22,22), then a 4 by 4 grid of 3
                    // by 3 squares at offsets 3, 8, 13 and 18 (step 5). Rows 1 and 22 and columns
                    // 1 and 22 get edge lines that run only from 3 to 20, leaving the corner
                    // pixels on their own. The + 0 terms do not change any value.
                    g.FillRectangle(br1, 1 + 0, 1 + 0, 1, 1);
                    g.FillRectangle(br1, 22 + 0, 1 + 0, 1, 1);
                    g.FillRectangle(br1, 1 + 0, 22 + 0, 1, 1);
                    g.FillRectangle(br1, 22 + 0, 22 + 0, 1, 1);
                    g.FillRectangle(br1, 3 + 0, 3 + 0, 3, 3);
                    g.FillRectangle(br1, 8 + 0, 3 + 0, 3, 3);
                    g.FillRectangle(br1, 13 + 0, 3 + 0, 3, 3);
                    g.FillRectangle(br1, 18 + 0, 3 + 0, 3, 3);
                    g.FillRectangle(br1, 3 + 0, 8 + 0, 3, 3);
                    g.FillRectangle(br1, 8 + 0, 8 + 0, 3, 3);
                    g.FillRectangle(br1, 13 + 0, 8 + 0, 3, 3);
                    g.FillRectangle(br1, 18 + 0, 8 + 0, 3, 3);
                    g.FillRectangle(br1, 3 + 0, 13 + 0, 3, 3);
                    g.FillRectangle(br1, 8 + 0, 13 + 0, 3, 3);
                    g.FillRectangle(br1, 13 + 0, 13 + 0, 3, 3);
                    g.FillRectangle(br1, 18 + 0, 13 + 0, 3, 3);
                    g.FillRectangle(br1, 3 + 0, 18 + 0, 3, 3);
                    g.FillRectangle(br1, 8 + 0, 18 + 0, 3, 3);
                    g.FillRectangle(br1, 13 + 0, 18 + 0, 3, 3);
                    g.FillRectangle(br1, 18 + 0, 18 + 0, 3, 3);
                    g.DrawLine(Pn1, 3 + 0, 1 + 0, 20, 1 + 0);
                    g.DrawLine(Pn1, 3 + 0, 22 + 0, 20, 22 + 0);
                    g.DrawLine(Pn1, 1 + 0, 3 + 0, 1 + 0, 20);
                    g.DrawLine(Pn1, 22 + 0, 3 + 0, 22 + 0, 20);
                    break;
                case 45:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 12 by 12 square fills columns and rows 6 to 17. Triangles and four-sided
                    // pieces around it are each filled and then outlined in c2. pts1 is given a
                    // new array whenever the point count changes, from 3 to 4, and is otherwise
                    // overwritten in place.
                    g.FillRectangle(br1, 6 + 0, 6 + 0, 6 * 2, 6 * 2);
                    pts1 = new Point[3];
                    pts1[0] = new Point(5 + 0, 0 + 0);
                    pts1[1] = new Point(5 + 0, 5 + 0);
                    pts1[2] = new Point(10 + 0, 5 + 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    pts1 = new Point[3];
                    pts1[0] = new Point(0 + 0, 5 + 0);
                    pts1[1] = new Point(5 + 0, 5 + 0);
                    pts1[2] = new Point(5 + 0, 10 + 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    pts1[0] = new Point(12 + 0, 0 + 0);
                    pts1[1] = new Point(17 + 0, 0 + 0);
                    pts1[2] = new Point(17 + 0, 5 + 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);

                    pts1[0] = new Point(0 + 0, 12 + 0);
                    pts1[1] = new Point(0 + 0, 17 + 0);
                    pts1[2] = new Point(5 + 0, 17 + 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);

                    pts1 = new Point[4];
                    pts1[0] = new Point(18 + 0, 6 + 0);
                    pts1[1] = new Point(23 + 0, 11 + 0);
                    pts1[2] = new Point(23 + 0, 17 + 0);
                    pts1[3] = new Point(18 + 0, 12 + 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    pts1[0] = new Point(6 + 0, 18 + 0);
                    pts1[1] = new Point(12 + 0, 18 + 0);
                    pts1[2] = new Point(17 + 0, 23 + 0);
                    pts1[3] = new Point(11 + 0, 23 + 0);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    break;
                case 46:
                    // A 30 by 26 tile (15 * 2 by 13 * 2) made only of small filled rectangles and
                    // one-pixel strokes. Most shapes come in pairs mirrored by x -> 30 - x, about
                    // column 15. For example, (1,4,4,4) covers columns 1-4 and (26,4,4,4) covers
                    // 26-29, and (6,0,4,5) at 6-9 pairs with (21,0,4,5) at 21-24.
                    bmp = new Bitmap(15 * 2, 13 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.FillRectangle(br1, 0, 0, 2, 2);
                    g.FillRectangle(br1, 1, 4, 4, 4);
                    g.FillRectangle(br1, 3, 1, 3, 2);

                    g.FillRectangle(br1, 6, 0, 4, 5);
                    g.FillRectangle(br1, 21, 0, 4, 5);
                    g.FillRectangle(br1, 25, 1, 3, 2);
                    g.FillRectangle(br1, 26, 4, 4, 4);

                    g.FillRectangle(br1, 14, 4, 3, 2);
                    g.FillRectangle(br1, 14, 12, 3, 3);

                    g.FillRectangle(br1, 0, 8, 2, 2);
                    g.FillRectangle(br1, 10, 6, 5, 3);
                    g.FillRectangle(br1, 16, 6, 5, 3);

                    g.FillRectangle(br1, 6, 9, 4, 9);
                    g.FillRectangle(br1, 21, 9, 4, 9);
                    g.FillRectangle(br1, 13, 9, 2, 2);
                    g.FillRectangle(br1, 16, 9, 2, 2);
                    g.FillRectangle(br1, 13, 16, 2, 2);
                    g.FillRectangle(br1, 16, 16, 2, 2);
                    g.FillRectangle(br1, 10, 11, 3, 2);
                    g.FillRectangle(br1, 18, 11, 3, 2);
                    g.FillRectangle(br1, 10, 14, 3, 2);
                    g.FillRectangle(br1, 18, 14, 3, 2);

                    g.FillRectangle(br1, 13, 16, 2, 2);
                    g.FillRectangle(br1, 16, 16, 2, 2);

                    g.FillRectangle(br1, 0, 17, 2, 2);
                    g.FillRectangle(br1, 1, 19, 4, 4);
                    g.FillRectangle(br1, 10, 18, 5, 3);
                    g.FillRectangle(br1, 16, 18, 5, 3);
                    g.FillRectangle(br1, 26, 19, 4, 4);

                    g.FillRectangle(br1, 3, 24, 3, 2);
                    g.FillRectangle(br1, 6, 22, 4, 4);
                    g.FillRectangle(br1, 14, 21, 3, 2);
                    g.FillRectangle(br1, 21, 22, 4, 4);
                    g.FillRectangle(br1, 25, 24, 3, 2);

                    // The one-pixel strokes add edges and corners to the blocks. Pairs such as
                    // (10,0)-(10,1) and (20,0)-(20,1)... mirror each other, as the fills do;
                    // several strokes sit on column 0 or 29 and meet the opposite edge of the
                    // neighbouring tile.
                    g.DrawLine(Pn1, 10, 0, 11, 0);
                    g.DrawLine(Pn1, 10, 0, 10, 1);
                    g.DrawLine(Pn1, 20, 0, 19, 0);
                    g.DrawLine(Pn1, 19, 0, 20, 1);
                    g.DrawLine(Pn1, 29, 0, 29, 1);

                    g.DrawLine(Pn1, 1, 3, 2, 3);
                    g.DrawLine(Pn1, 5, 3, 10, 3);
                    g.DrawLine(Pn1, 20, 3, 25, 3);
                    g.DrawLine(Pn1, 28, 3, 29, 3);

                    g.DrawLine(Pn1, 0, 6, 0, 7);
                    g.DrawLine(Pn1, 5, 5, 5, 7);
                    g.DrawLine(Pn1, 11, 5, 12, 5);
                    g.DrawLine(Pn1, 18, 5, 19, 5);
                    g.DrawLine(Pn1, 15, 6, 15, 7);
                    g.DrawLine(Pn1, 25, 5, 25, 7);

                    g.DrawLine(Pn1, 3, 8, 4, 8);
                    g.DrawLine(Pn1, 26, 8, 27, 8);
                    g.DrawLine(Pn1, 29, 8, 29, 9);

                    g.DrawLine(Pn1, 11, 9, 12, 9);
                    g.DrawLine(Pn1, 18, 9, 19, 9);
                    g.DrawLine(Pn1, 5, 10, 10, 10);
                    g.DrawLine(Pn1, 20, 10, 25, 10);

                    g.DrawLine(Pn1, 5, 12, 5, 14);
                    g.DrawLine(Pn1, 4, 13, 5, 13);
                    g.DrawLine(Pn1, 25, 12, 25, 14);
                    g.DrawLine(Pn1, 25, 13, 26, 13);

                    g.DrawLine(Pn1, 5, 16, 10, 16);
                    g.DrawLine(Pn1, 20, 16, 25, 16);
                    g.DrawLine(Pn1, 11, 17, 12, 17);
                    g.DrawLine(Pn1, 18, 17, 19, 17);

                    g.DrawLine(Pn1, 29, 17, 29, 18);
                    g.DrawLine(Pn1, 3, 18, 4, 18);
                    g.DrawLine(Pn1, 26, 18, 27, 18);
                    g.DrawLine(Pn1, 0, 19, 0, 20);
                    g.DrawLine(Pn1, 5, 19, 5, 21);
                    g.DrawLine(Pn1, 15, 19, 15, 20);
                    g.DrawLine(Pn1, 25, 19, 25, 21);
                    g.DrawLine(Pn1, 11, 21, 12, 21);
                    g.DrawLine(Pn1, 18, 21, 19, 21);
                    g.DrawLine(Pn1, 1, 23, 2, 23);
                    g.DrawLine(Pn1, 5, 23, 10, 23);
                    g.DrawLine(Pn1, 20, 23, 25, 23);
                    g.DrawLine(Pn1, 28, 23, 29, 23);
                    g.DrawLine(Pn1, 0, 25, 1, 25);
                    g.DrawLine(Pn1, 9, 25, 10, 25);
                    g.DrawLine(Pn1, 20, 25, 21, 25);

                    g.FillRectangle(br1, 29, 25, 1, 1);

                    break;
                case 47:
                    // A 32 by 23 tile (11 * 2 + 1 = 23) of irregular filled blocks, followed by
                    // one-pixel strokes that extend them. Shapes reach both side edges: (27,8,5,4)
                    // ends on column 31 and (0,8,4,4) starts on column 0, so on rows 8-11 they
                    // join across the seam.
                    bmp = new Bitmap(32, 11 * 2 + 1);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.FillRectangle(br1, 4, 0, 8, 4);
                    g.FillRectangle(br1, 22, 0, 7, 3);
                    g.FillRectangle(br1, 8, 3, 12, 4);
                    g.FillRectangle(br1, 14, 7, 4, 2);
                    g.FillRectangle(br1, 0, 8, 4, 4);
                    g.FillRectangle(br1, 4, 11, 6, 2);
                    g.FillRectangle(br1, 6, 13, 7, 2);
                    g.FillRectangle(br1, 19, 12, 2, 3);
                    g.FillRectangle(br1, 21, 11, 7, 5);
                    g.FillRectangle(br1, 27, 8, 5, 4);
                    g.FillRectangle(br1, 23, 15, 9, 4);
                    g.FillRectangle(br1, 0, 15, 4, 4);
                    g.FillRectangle(br1, 29, 19, 3, 2);
                    g.FillRectangle(br1, 11, 19, 9, 4);
                    g.FillRectangle(br1, 9, 21, 4, 4);
                    g.FillRectangle(br1, 20, 21, 4, 4);

                    g.DrawLine(Pn1, 3, 0, 12, 0);
                    g.DrawLine(Pn1, 20, 0, 21, 0);
                    g.DrawLine(Pn1, 2, 1, 3, 1);
                    g.DrawLine(Pn1, 21, 1, 29, 1);
                    g.DrawLine(Pn1, 3, 2, 12, 2);

                    g.DrawLine(Pn1, 23, 3, 26, 3);
                    g.DrawLine(Pn1, 24, 3, 24, 4);
                    g.DrawLine(Pn1, 7, 4, 20, 4);
                    g.DrawLine(Pn1, 20, 5, 21, 5);
                    g.DrawLine(Pn1, 20, 4, 20, 6);
                    g.DrawLine(Pn1, 0, 7, 1, 7);
                    g.DrawLine(Pn1, 12, 7, 19, 7);
                    g.DrawLine(Pn1, 29, 7, 31, 7);
                    g.DrawLine(Pn1, 3, 9, 4, 9);
                    g.DrawLine(Pn1, 15, 9, 16, 9);
                    g.DrawLine(Pn1, 26, 9, 27, 9);
                    g.DrawLine(Pn1, 4, 10, 5, 10);
                    g.DrawLine(Pn1, 25, 10, 26, 10);

                    g.DrawLine(Pn1, 10, 12, 12, 12);
                    g.DrawLine(Pn1, 27, 12, 28, 12);
                    g.DrawLine(Pn1, 5, 13, 13, 13);
                    g.DrawLine(Pn1, 18, 13, 19, 13);
                    g.DrawLine(Pn1, 27, 14, 28, 14);
                    g.DrawLine(Pn1, 7, 15, 10, 15);
                    g.DrawLine(Pn1, 20, 15, 21, 15);
                    g.DrawLine(Pn1, 8, 15, 8, 16);
                    g.DrawLine(Pn1, 4, 16, 4, 18);
                    g.DrawLine(Pn1, 4, 17, 5, 17);
                    g.DrawLine(Pn1, 22, 16, 23, 16);
                    g.DrawLine(Pn1, 13, 18, 17, 18);

                    g.DrawLine(Pn1, 0, 19, 2, 19);
                    g.DrawLine(Pn1, 27, 19, 28, 19);
                    g.DrawLine(Pn1, 0, 19, 0, 20);
                    g.DrawLine(Pn1, 10, 20, 20, 20);

                    g.DrawLine(Pn1, 30, 21, 31, 21);
                    g.DrawLine(Pn1, 5, 22, 25, 22);
                    break;
                case 48:
                    bmp = new Bitmap(11 * 2, 11 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 22 by 22 tile with two six-segment paths that meet at (10,11). The upper
                    // path runs from (-1,0) to (21,0). Since -1 + 22 = 21, its start is the end
                    // point of the same path in the tile to the left, so it joins itself across
                    // the seam. The lower path is its mirror y -> 22 - y, so (6,5) becomes (6,17),
                    // and its row 22 ends are row 0 of the tile below.
                    g.DrawLine(Pn1, -1, 0, 6, 5);
                    g.DrawLine(Pn1, 6, 5, 4, 7);
                    g.DrawLine(Pn1, 4, 7, 10, 11);
                    g.DrawLine(Pn1, 10, 11, 16, 7);
                    g.DrawLine(Pn1, 16, 7, 14, 5);
                    g.DrawLine(Pn1, 14, 5, 21, 0);

                    g.DrawLine(Pn1, -1, 22, 6, 17);
                    g.DrawLine(Pn1, 6, 17, 4, 15);
                    g.DrawLine(Pn1, 4, 15, 10, 11);
                    g.DrawLine(Pn1, 10, 11, 16, 15);
                    g.DrawLine(Pn1, 16, 15, 14, 17);
                    g.DrawLine(Pn1, 14, 17, 21, 22);
                    break;
                case 49:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Many strokes of the upper half reappear twelve rows lower. For example,
                    // (2,1)-(10,9) reappears as (2,13)-(10,21), (2,0)-(7,5) as (2,12)-(7,17), and
                    // (9,7)-(11,9) as (9,19)-(11,21).
                    g.DrawLine(Pn1, 2, 1, 10, 9);
                    g.DrawLine(Pn1, 2, 0, 7, 5);
                    g.DrawLine(Pn1, 9, 7, 11, 9);
                    g.DrawLine(Pn1, 3, 0, 11, 8);
                    g.DrawLine(Pn1, 5, 0, 11, 6);
                    g.DrawLine(Pn1, 10, 1, 2, 9);
                    g.DrawLine(Pn1, 11, 1, 2, 10);
                    g.DrawLine(Pn1, 11, 2, 3, 10);
                    g.DrawLine(Pn1, 11, 4, 5, 10);
                    g.DrawLine(Pn1, 14, 1, 22, 9);
                    g.DrawLine(Pn1, 13, 1, 15, 3);
                    g.DrawLine(Pn1, 17, 5, 22, 10);
                    g.DrawLine(Pn1, 13, 2, 21, 10);
                    g.DrawLine(Pn1, 13, 4, 19, 10);
                    g.DrawLine(Pn1, 19, 0, 13, 6);
                    g.DrawLine(Pn1, 21, 0, 13, 8);
                    g.DrawLine(Pn1, 22, 0, 13, 9);
                    g.DrawLine(Pn1, 22, 1, 14, 9);

                    g.DrawLine(Pn1, 2, 13, 10, 21);
                    g.DrawLine(Pn1, 2, 12, 7, 17);
                    g.DrawLine(Pn1, 9, 19, 11, 21);
                    g.DrawLine(Pn1, 3, 12, 11, 20);
                    g.DrawLine(Pn1, 5, 12, 11, 18);
                    g.DrawLine(Pn1, 10, 13, 2, 21);
                    g.DrawLine(Pn1, 11, 13, 2, 22);
                    g.DrawLine(Pn1, 11, 14, 3, 22);
                    g.DrawLine(Pn1, 11, 16, 5, 22);
                    g.DrawLine(Pn1, 13, 14, 21, 22);
                    g.DrawLine(Pn1, 13, 13, 15, 15);
                    g.DrawLine(Pn1, 17, 17, 22, 22);
                    g.DrawLine(Pn1, 14, 13, 22, 21);
                    g.DrawLine(Pn1, 13, 16, 19, 22);
                    g.DrawLine(Pn1, 19, 12, 13, 18);
                    g.DrawLine(Pn1, 21, 12, 13, 20);
                    g.DrawLine(Pn1, 22, 12, 13, 21);
                    g.DrawLine(Pn1, 22, 13, 14, 21);

                    // A full-height line on column 0 and short horizontal ticks from column 11 to
                    // 13 on even rows, four in each half: rows 2 to 8 and rows 14 to 20.
                    g.DrawLine(Pn1, 0, 0, 0, 23);
                    g.DrawLine(Pn1, 11, 2, 13, 2);
                    g.DrawLine(Pn1, 11, 4, 13, 4);
                    g.DrawLine(Pn1, 11, 6, 13, 6);
                    g.DrawLine(Pn1, 11, 8, 13, 8);
                    g.DrawLine(Pn1, 11, 14, 13, 14);
                    g.DrawLine(Pn1, 11, 16, 13, 16);
                    g.DrawLine(Pn1, 11, 18, 13, 18);
                    g.DrawLine(Pn1, 11, 20, 13, 20);

                    // Short verticals on columns 3, 5, 19 and 21, each in two parts: rows 10-12
                    // and rows 22-23.
                    g.DrawLine(Pn1, 3, 10, 3, 12);
                    g.DrawLine(Pn1, 3, 22, 3, 23);
                    g.DrawLine(Pn1, 5, 10, 5, 12);
                    g.DrawLine(Pn1, 5, 22, 5, 23);
                    g.DrawLine(Pn1, 19, 10, 19, 12);
                    g.DrawLine(Pn1, 19, 22, 19, 23);
                    g.DrawLine(Pn1, 21, 10, 21, 12);
                    g.DrawLine(Pn1, 21, 22, 21, 23);
                    break;
                case 50:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // An X from corner to corner in each 12-column half, (0,0)-(11,23) with
                    // (0,23)-(11,0) and the same shifted by 12. Full-width lines on rows 5 and 17,
                    // twelve apart, cross them.
                    g.DrawLine(Pn1, 0, 0, 11, 23);
                    g.DrawLine(Pn1, 0, 23, 11, 0);
                    g.DrawLine(Pn1, 12, 0, 23, 23);
                    g.DrawLine(Pn1, 12, 23, 23, 0);
                    g.DrawLine(Pn1, 0, 5, 23, 5);
                    g.DrawLine(Pn1, 0, 17, 23, 17);
                    break;
                case 51:
                    // A 24 by 23 tile of steep strokes joined by short flat pieces. (0,0)-(1,1)
                    // and (0,22)-(1,21) start on column 0, while (22,1)-(23,0) and (22,21)-(23,22)
                    // end on column 23, so the shapes carry on across the side seam.
                    bmp = new Bitmap(24, 23);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 0, 1, 1);
                    g.DrawLine(Pn1, 1, 1, 4, 10);
                    g.DrawLine(Pn1, 0, 22, 1, 21);
                    g.DrawLine(Pn1, 1, 21, 4, 12);
                    g.DrawLine(Pn1, 5, 11, 6, 11);
                    g.DrawLine(Pn1, 11, 0, 10, 1);
                    g.DrawLine(Pn1, 10, 1, 7, 10);
                    g.DrawLine(Pn1, 7, 12, 10, 21);
                    g.DrawLine(Pn1, 11, 22, 12, 22);
                    g.DrawLine(Pn1, 10, 21, 11, 22);
                    g.DrawLine(Pn1, 12, 0, 13, 1);
                    g.DrawLine(Pn1, 13, 1, 16, 10);
                    g.DrawLine(Pn1, 17, 11, 18, 11);
                    g.DrawLine(Pn1, 16, 12, 13, 21);
                    g.DrawLine(Pn1, 19, 10, 22, 1);
                    g.DrawLine(Pn1, 22, 1, 23, 0);
                    g.DrawLine(Pn1, 19, 12, 22, 21);
                    g.DrawLine(Pn1, 22, 21, 23, 22);
                    break;
                case 52:
                    bmp = new Bitmap(13 * 2, 13 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 26 by 26 tile that is first filled completely with br1 (25 + 1 = 26). Here
                    // c2 is the ground, and the circles below are cut out in c1 through br0.
                    g.FillRectangle(br1, 0, 0, 25 + 1, 25 + 1);
                    // The 13-pixel circle at (6,6) is centred on the tile centre 12.5. The other
                    // four sit 13 away on each axis, for example (-7,-7) = (6 - 13, 6 - 13), so
                    // each shows a quarter in a corner, and the quarters from four neighbouring
                    // tiles make whole circles between the centre ones.
                    g.FillEllipse(br0, 6, 6, 13, 13);
                    g.FillEllipse(br0, -7, -7, 13, 13);
                    g.FillEllipse(br0, 19, -7, 13, 13);
                    g.FillEllipse(br0, -7, 19, 13, 13);
                    g.FillEllipse(br0, 19, 19, 13, 13);
                    // 5-pixel dots in c2 with the same centres as the circles: 10 = 6 + 4, -3 = -7
                    // + 4 and 23 = 19 + 4. The outline pass after the fill gives each dot a c2
                    // rim.
                    g.FillEllipse(br1, 10, 10, 5, 5);
                    g.FillEllipse(br1, -3, -3, 5, 5);
                    g.FillEllipse(br1, 23, -3, 5, 5);
                    g.FillEllipse(br1, -3, 23, 5, 5);
                    g.FillEllipse(br1, 23, 23, 5, 5);
                    g.DrawEllipse(Pn1, 10, 10, 5, 5);
                    g.DrawEllipse(Pn1, -3, -3, 5, 5);
                    g.DrawEllipse(Pn1, 23, -3, 5, 5);
                    g.DrawEllipse(Pn1, -3, 23, 5, 5);
                    g.DrawEllipse(Pn1, 23, 23, 5, 5);
                    break;
                case 53:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Outlines of 24-pixel circles centred at (12,12) and at the four corners
                    // (0,0), (24,0), (0,24) and (24,24). Each corner circle shows one quarter, so
                    // the repeated image has rings centred on every tile centre and every tile
                    // corner.
                    g.DrawEllipse(Pn1, 0, 0, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, -12, -12, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, 12, -12, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, -12, 12, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, 12, 12, 12 * 2, 12 * 2);
                    break;
                case 54:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawEllipse(Pn1, 0, 0, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, -12, -12, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, 12, -12, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, -12, 12, 12 * 2, 12 * 2);
                    g.DrawEllipse(Pn1, 12, 12, 12 * 2, 12 * 2);
                    // Case 53 plus c1 dots six pixels wide, centred on the edge midpoints: (9,-3)
                    // is centred at (12,0), (-3,9) at (0,12), (21,9) at (24,12) and (9,21) at
                    // (12,24). Each dot is half outside the tile, and (12,24) here meets (12,0) of
                    // the tile below to form one dot. The Pn1 pass then gives the dots a c2 rim.
                    g.FillEllipse(br0, 9, -3, 6, 6);
                    g.FillEllipse(br0, -3, 9, 6, 6);
                    g.FillEllipse(br0, 21, 9, 6, 6);
                    g.FillEllipse(br0, 9, 21, 6, 6);
                    g.DrawEllipse(Pn1, 9, -3, 6, 6);
                    g.DrawEllipse(Pn1, -3, 9, 6, 6);
                    g.DrawEllipse(Pn1, 21, 9, 6, 6);
                    g.DrawEllipse(Pn1, 9, 21, 6, 6);
                    break;
                case 55:
                    bmp = new Bitmap(24, 20);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 24 by 20 tile with verticals on columns 1 and 22 and an octagon that
                    // touches rows 0 and 19 and columns 2 and 21, filled and outlined in c2.
                    g.DrawLine(Pn1, 1, 0, 1, 19);
                    g.DrawLine(Pn1, 22, 0, 22, 19);
                    pts1 = new Point[8];
                    pts1[0] = new Point(11, 0);
                    pts1[1] = new Point(12, 0);
                    pts1[2] = new Point(21, 9);
                    pts1[3] = new Point(21, 10);
                    pts1[4] = new Point(12, 19);
                    pts1[5] = new Point(11, 19);
                    pts1[6] = new Point(2, 10);
                    pts1[7] = new Point(2, 9);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);
                    // The same eight-entry array is overwritten with a smaller octagon, columns
                    // 8-15 and rows 6-13, which is filled in c1 and outlined with Pn0. That leaves
                    // a c2 ring around a c1 centre.
                    pts1[0] = new Point(11, 6);
                    pts1[1] = new Point(12, 6);
                    pts1[2] = new Point(15, 9);
                    pts1[3] = new Point(15, 10);
                    pts1[4] = new Point(12, 13);
                    pts1[5] = new Point(11, 13);
                    pts1[6] = new Point(8, 10);
                    pts1[7] = new Point(8, 9);
                    g.FillPolygon(br0, pts1);
                    g.DrawPolygon(Pn0, pts1);
                    break;
                case 56:
                    // A 32 by 18 tile (16 * 2 by 9 * 2) of one-pixel strokes. The + 1 terms shift
                    // a point by one pixel: 16 + 1 = 17, and 30 + 1 = 31, the last column. Strokes
                    // that touch column 0 or 31 meet the neighbouring tile.
                    bmp = new Bitmap(16 * 2, 9 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 0, 1, 3, 0);
                    g.DrawLine(Pn1, 10, 2, 1, 7);
                    g.DrawLine(Pn1, 0, 8, 1, 8);
                    g.DrawLine(Pn1, 1, 8, 16, 17);
                    g.DrawLine(Pn1, 10, 2, 14, 5);
                    g.DrawLine(Pn1, 14, 5, 9, 8);
                    g.DrawLine(Pn1, 9, 8, 14, 11);
                    g.DrawLine(Pn1, 15, 10, 30, 2);
                    g.DrawLine(Pn1, 30, 2, 31, 2);
                    g.DrawLine(Pn1, 16 + 1, 0, 24, 4);
                    g.DrawLine(Pn1, 0, 14, 1, 15);
                    g.DrawLine(Pn1, 1, 15, 4, 17);
                    g.DrawLine(Pn1, 30 + 1, 8, 21, 14);
                    g.DrawLine(Pn1, 20, 14, 25, 17);
                    g.DrawLine(Pn1, 25, 17, 30, 14);
                    g.DrawLine(Pn1, 30, 14, 31, 14);

                    break;
                case 57:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // GDI+ measures arc angles in degrees, clockwise from the positive x axis. The
                    // first ellipse is centred at (0.5,11.5) with radius 11.5, and sweeping -90
                    // from 0 runs from (12,11.5) up to (0.5,0). The other three arcs are centred
                    // at (11.5,0.5), (11.5,23.5) (24 - 11 - 1 = 12) and (23.5,11.5), and each runs
                    // from an edge to near (12,12), so all four meet at the tile centre.
                    g.DrawArc(Pn1, -11, 0, 23, 23, 0, -90);
                    g.DrawArc(Pn1, 0, -11, 23, 23, 0, 90);
                    g.DrawArc(Pn1, 0, 24 - 11 - 1, 23, 23, 180, 90);
                    g.DrawArc(Pn1, 12, 0, 23, 23, 90, 90);
                    break;
                case 58:
                    // An 18 by 24 tile (9 * 2 by 12 * 2). Two small triangles sit at the top. Two
                    // four-sided pieces stand on the bottom edge at columns 0-3 and 5-8, and two
                    // hang from the top edge at columns 9-12 and 14-17, reaching row 14.
                    bmp = new Bitmap(9 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    pts1 = new Point[3];
                    pts1[0] = new Point(1, 0);
                    pts1[1] = new Point(3, 0);
                    pts1[2] = new Point(3, 2);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);

                    pts1[0] = new Point(5, 0);
                    pts1[1] = new Point(7, 0);
                    pts1[2] = new Point(5, 2);
                    g.FillPolygon(br1, pts1);
                    g.DrawPolygon(Pn1, pts1);

                    // pts, declared in case 40, is given a fresh four-point array here, while pts1
                    // still holds the second triangle.
                    pts = new Point[4];
                    pts[0] = new Point(0, 12);
                    pts[1] = new Point(3, 15);
                    pts[2] = new Point(3, 23);
                    pts[3] = new Point(0, 23);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);

                    pts[0] = new Point(5, 15);
                    pts[1] = new Point(8, 12);
                    pts[2] = new Point(8, 23);
                    pts[3] = new Point(5, 23);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);

                    pts[0] = new Point(9, 0);
                    pts[1] = new Point(12, 3);
                    pts[2] = new Point(12, 14);
                    pts[3] = new Point(9, 11);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);

                    pts[0] = new Point(14, 3);
                    pts[1] = new Point(17, 0);
                    pts[2] = new Point(17, 11);
                    pts[3] = new Point(14, 14);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);

                    // Verticals finish the figure: column 4 on rows 3-14, and column 13 on rows
                    // 0-2 and 15-23, the last touching the bottom edge.
                    g.DrawLine(Pn1, 4, 3, 4, 14);
                    g.DrawLine(Pn1, 13, 0, 13, 2);
                    g.DrawLine(Pn1, 13, 15, 13, 23);
                    break;
                case 59:
                    // A 24 by 14 tile. Several strokes start at (-1,-1), (7,-1) or (15,-1), just
                    // above the bitmap, so only their parts in rows 0-13 are drawn and they enter
                    // at the top edge. Many strokes fan out from (11,6). The expressions 22 - 1
                    // and 23 - 1 are 21 and 22.
                    bmp = new Bitmap(24, 14);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, -1, -1, 3, 6);
                    g.DrawLine(Pn1, -1, -1, 11, 6);
                    g.DrawLine(Pn1, 7, -1, 11, 6);
                    g.DrawLine(Pn1, 15, -1, 11, 6);

                    g.DrawLine(Pn1, 11, 0, 11, 13);
                    g.DrawLine(Pn1, 11, 6, 22 - 1, 0);
                    g.DrawLine(Pn1, 23 - 1, 0, 19, 6);
                    g.DrawLine(Pn1, 3, 6, 19, 6);
                    g.DrawLine(Pn1, 3, 6, 0, 11);
                    g.DrawLine(Pn1, 0, 11, 0, 13);
                    g.DrawLine(Pn1, 19, 6, 23, 13);

                    g.DrawLine(Pn1, 11, 6, 1, 12);
                    g.DrawLine(Pn1, 11, 6, 21, 12);

                    g.DrawLine(Pn1, 11, 6, 7, 13);
                    g.DrawLine(Pn1, 11, 6, 15, 13);
                    g.DrawLine(Pn1, 23, 0, 23, 13);

                    g.DrawLine(Pn1, 0, 13, 7, 13);
                    g.DrawLine(Pn1, 15, 13, 23, 13);
                    break;
                case 60:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Slope 1 and slope -1 strokes of different lengths. (0,11)-(11,0) and
                    // (11,0)-(23,12) form a peak at (11,0), (5,6)-(22,23) cuts across the tile,
                    // and the shorter pieces end on the edges or on other strokes.
                    g.DrawLine(Pn1, 0, 11, 11, 0);
                    g.DrawLine(Pn1, 11, 0, 23, 12);
                    g.DrawLine(Pn1, 23, 12, 17, 18);
                    g.DrawLine(Pn1, 5, 6, 22, 23);
                    g.DrawLine(Pn1, 23, 0, 17, 6);
                    g.DrawLine(Pn1, 11, 12, 0, 23);
                    g.DrawLine(Pn1, 5, 18, 10, 23);
                    break;
                case 61:
                    // A 24 by 25 tile (24 + 1), so 23 + 1 = 24 is its last row. There are
                    // verticals on columns 11 and 23 and two chevrons, one pointing right to
                    // (23,12) and one pointing left to (0,12). Their strokes cross near rows 6 and
                    // 18.
                    bmp = new Bitmap(24, 24 + 1);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 11, 0, 11, 23 + 1);
                    g.DrawLine(Pn1, 23, 0, 23, 23 + 1);

                    g.DrawLine(Pn1, 0, 0, 23, 12);
                    g.DrawLine(Pn1, 23, 12, 0, 23 + 1);
                    g.DrawLine(Pn1, 23, 0, 0, 12);
                    g.DrawLine(Pn1, 0, 12, 23, 23 + 1);
                    break;
                case 62:
                    // A 24 by 20 tile. Here 18 + 5 - 1 = 22, 24 - 1 = 23 and 20 - 9 = 11. Peaks at
                    // (6,0) and (18,0), verticals on columns 0 and 12, and slanted strokes outline
                    // the shapes. The flat pieces on rows 3 and 11 reach column 23, and the
                    // verticals on columns 6 and 18 run down to row 19, the last row.
                    bmp = new Bitmap(24, 20);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 6, 0, 0, 4);
                    g.DrawLine(Pn1, 6, 0, 12, 4);
                    g.DrawLine(Pn1, 18, 0, 12, 4);
                    g.DrawLine(Pn1, 18, 0, 18 + 5 - 1, 3);
                    g.DrawLine(Pn1, 18 + 5 - 1, 3, 24 - 1, 3);

                    g.DrawLine(Pn1, 0, 4, 0, 10);
                    g.DrawLine(Pn1, 12, 4, 12, 10);
                    g.DrawLine(Pn1, 0, 10, 6, 14);
                    g.DrawLine(Pn1, 12, 10, 6, 14);
                    g.DrawLine(Pn1, 12, 10, 18, 14);
                    g.DrawLine(Pn1, 18, 14, 18 + 5 - 1, 20 - 9);
                    g.DrawLine(Pn1, 18 + 5 - 1, 20 - 9, 24 - 1, 20 - 9);
                    g.DrawLine(Pn1, 6, 14, 6, 19);
                    g.DrawLine(Pn1, 18, 14, 18, 19);
                    break;
                case 63:
                    // A 24 by 14 tile (16 - 2 = 14). Most strokes come in pairs mirrored by x ->
                    // 24 - x: (1,0)-(4,2) with (23,0)-(20,2), (8,0)-(8,4) with (16,0)-(16,4), and
                    // (4,7)-(4,11) with (20,7)-(20,11).
                    bmp = new Bitmap(24, 16 - 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 1, 0, 4, 2);
                    g.DrawLine(Pn1, 23, 0, 20, 2);
                    g.DrawLine(Pn1, 0, 4, 4, 7);
                    g.DrawLine(Pn1, 22, 5, 24 - 1, 5);
                    g.DrawLine(Pn1, 23 - 1, 5, 20, 7);

                    g.DrawLine(Pn1, 8, 0, 8, 4);
                    g.DrawLine(Pn1, 16, 0, 16, 4);
                    g.DrawLine(Pn1, 8, 4, 4, 7);
                    g.DrawLine(Pn1, 16, 4, 20, 7);

                    g.DrawLine(Pn1, 12, 3, 12, 6);
                    g.DrawLine(Pn1, 4, 7, 4, 11);
                    g.DrawLine(Pn1, 20, 7, 20, 11);
                    g.DrawLine(Pn1, 12, 6, 8, 9);
                    g.DrawLine(Pn1, 12, 6, 16, 9);
                    g.DrawLine(Pn1, 13, 7, 16, 9);
                    g.DrawLine(Pn1, 4, 11, 7, 13);
                    g.DrawLine(Pn1, 20, 11, 17, 13);

                    g.DrawLine(Pn1, 12, 11, 9, 13);
                    g.DrawLine(Pn1, 12, 11, 15, 13);
                    g.DrawLine(Pn1, 7, 13, 9, 13);
                    g.DrawLine(Pn1, 15, 13, 17, 13);
                    g.DrawLine(Pn1, 0, 10, 0, 13);
                    break;
                case 64:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Each corner gets three strokes. In the top left, for example, they are
                    // (7,0)-(7,3), (0,7)-(3,7) and the diagonal (3,7)-(7,3) between them. Each
                    // side gets a three-stroke bracket such as (9,0)-(9,3)-(15,3)-(15,0) in its
                    // middle.
                    g.DrawLine(Pn1, 7, 0, 7, 3);
                    g.DrawLine(Pn1, 0, 7, 3, 7);
                    g.DrawLine(Pn1, 3, 7, 7, 3);

                    g.DrawLine(Pn1, 9, 0, 9, 3);
                    g.DrawLine(Pn1, 9, 3, 15, 3);
                    g.DrawLine(Pn1, 15, 3, 15, 0);
                    g.DrawLine(Pn1, 17, 0, 17, 3);
                    g.DrawLine(Pn1, 17, 3, 21, 7);
                    g.DrawLine(Pn1, 21, 7, 23, 7);

                    g.DrawLine(Pn1, 0, 9, 3, 9);
                    g.DrawLine(Pn1, 3, 9, 3, 15);
                    g.DrawLine(Pn1, 3, 15, 0, 15);

                    g.DrawLine(Pn1, 23, 9, 21, 9);
                    g.DrawLine(Pn1, 21, 9, 21, 15);
                    g.DrawLine(Pn1, 21, 15, 23, 15);

                    g.DrawLine(Pn1, 0, 17, 3, 17);
                    g.DrawLine(Pn1, 3, 17, 7, 21);
                    g.DrawLine(Pn1, 7, 21, 7, 23);

                    g.DrawLine(Pn1, 9, 23, 9, 21);
                    g.DrawLine(Pn1, 9, 21, 15, 21);
                    g.DrawLine(Pn1, 15, 21, 15, 23);

                    g.DrawLine(Pn1, 17, 23, 17, 21);
                    g.DrawLine(Pn1, 17, 21, 21, 17);
                    g.DrawLine(Pn1, 21, 17, 23, 17);

                    // These eight strokes close an octagon through (9,5), (15,5), (19,9), (19,15),
                    // (15,19), (9,19), (5,15) and (5,9), centred on (12,12).
                    g.DrawLine(Pn1, 9, 5, 15, 5);
                    g.DrawLine(Pn1, 15, 5, 19, 9);
                    g.DrawLine(Pn1, 19, 9, 19, 15);
                    g.DrawLine(Pn1, 19, 15, 15, 19);
                    g.DrawLine(Pn1, 15, 19, 9, 19);
                    g.DrawLine(Pn1, 9, 19, 5, 15);
                    g.DrawLine(Pn1, 5, 15, 5, 9);
                    g.DrawLine(Pn1, 5, 9, 9, 5);
                    break;
                case 65:
                    bmp = new Bitmap(16 * 2, 9 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 32 by 18 tile crossed corner to corner by (0,0)-(31,17) and (31,0)-(0,17).
                    // The other strokes mirror each other by x -> 31 - x: for example,
                    // (0,14)-(18,4) with (31,14)-(13,4), and (0,3)-(18,13) with (31,3)-(13,13).
                    g.DrawLine(Pn1, 0, 0, 31, 17);
                    g.DrawLine(Pn1, 31, 0, 0, 17);

                    g.DrawLine(Pn1, 0, 3, 18, 13);
                    g.DrawLine(Pn1, 0, 3, 5, 0);
                    g.DrawLine(Pn1, 5, 0, 7, 0);
                    g.DrawLine(Pn1, 6, 0, 8, 1);

                    g.DrawLine(Pn1, 0, 14, 18, 4);
                    g.DrawLine(Pn1, 31, 14, 13, 4);
                    g.DrawLine(Pn1, 13, 13, 31, 3);
                    g.DrawLine(Pn1, 31, 3, 26, 0);
                    g.DrawLine(Pn1, 26, 0, 24, 0);
                    g.DrawLine(Pn1, 24, 0, 23, 1);

                    g.DrawLine(Pn1, 0, 14, 5, 17);
                    g.DrawLine(Pn1, 5, 17, 7, 17);
                    g.DrawLine(Pn1, 7, 17, 8, 16);

                    g.DrawLine(Pn1, 31, 14, 26, 17);
                    g.DrawLine(Pn1, 26, 17, 24, 17);
                    g.DrawLine(Pn1, 24, 17, 23, 16);
                    break;
                case 66:
                    bmp = new Bitmap(16 * 2, 9 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Filled entirely in c2 first, so the br0 rectangles and Pn0 strokes that
                    // follow cut c1 shapes into a c2 ground, as in case 52. The c1 shapes mirror
                    // each other by x -> 31 - x: for example, (3,0,2,2) at columns 3-4 pairs with
                    // (27,0,2,2) at 27-28, and (0,3,2,4) pairs with (30,3,2,4).
                    g.FillRectangle(br1, 0, 0, 32, 18);
                    g.FillRectangle(br0, 3, 0, 2, 2);
                    g.FillRectangle(br0, 4, 1, 2, 2);
                    g.FillRectangle(br0, 26, 1, 2, 2);
                    g.FillRectangle(br0, 27, 0, 2, 2);
                    g.FillRectangle(br0, 0, 3, 2, 4);
                    g.FillRectangle(br0, 30, 3, 2, 4);
                    g.FillRectangle(br0, 12, 3, 8, 2);
                    g.FillRectangle(br0, 9, 4, 4, 2);
                    g.FillRectangle(br0, 19, 4, 4, 2);
                    g.FillRectangle(br0, 6, 6, 3, 2);
                    g.FillRectangle(br0, 23, 6, 3, 2);
                    g.FillRectangle(br0, 5, 8, 2, 2);
                    g.FillRectangle(br0, 25, 8, 2, 2);
                    g.FillRectangle(br0, 14, 7, 4, 3);
                    g.FillRectangle(br0, 12, 8, 2, 2);
                    g.FillRectangle(br0, 18, 8, 2, 2);
                    g.FillRectangle(br0, 11, 9, 2, 2);
                    g.FillRectangle(br0, 19, 9, 2, 2);
                    g.FillRectangle(br0, 10, 10, 2, 2);
                    g.FillRectangle(br0, 20, 10, 2, 2);
                    g.FillRectangle(br0, 14, 12, 4, 4);
                    g.FillRectangle(br0, 0, 12, 4, 2);
                    g.FillRectangle(br0, 28, 12, 4, 2);
                    g.FillRectangle(br0, 4, 13, 3, 2);
                    g.FillRectangle(br0, 25, 13, 3, 2);
                    g.FillRectangle(br0, 6, 14, 2, 2);
                    g.FillRectangle(br0, 24, 14, 2, 2);
                    g.FillRectangle(br0, 8, 15, 2, 2);
                    g.FillRectangle(br0, 22, 15, 2, 2);
                    g.FillRectangle(br0, 9, 16, 2, 2);
                    g.FillRectangle(br0, 21, 16, 2, 2);
                    g.FillRectangle(br0, 0, 16, 2, 2);
                    g.FillRectangle(br0, 30, 16, 2, 2);
                    g.DrawLine(Pn0, 0, 0, 2, 0);
                    g.DrawLine(Pn0, 9, 0, 11, 0);
                    g.DrawLine(Pn0, 20, 0, 22, 0);
                    g.DrawLine(Pn0, 29, 0, 31, 0);
                    g.DrawLine(Pn0, 6, 2, 5, 3);
                    g.DrawLine(Pn0, 25, 2, 26, 3);
                    g.DrawLine(Pn0, 2, 4, 2, 5);
                    g.DrawLine(Pn0, 29, 4, 29, 5);
                    g.DrawLine(Pn0, 0, 6, 0, 7);
                    g.DrawLine(Pn0, 31, 6, 31, 7);
                    g.DrawLine(Pn0, 8, 5, 9, 6);
                    g.DrawLine(Pn0, 23, 5, 22, 6);
                    g.DrawLine(Pn0, 9, 6, 10, 6);
                    g.DrawLine(Pn0, 22, 6, 21, 6);
                    g.DrawLine(Pn0, 4, 8, 5, 7);
                    g.DrawLine(Pn0, 27, 8, 26, 7);
                    g.DrawLine(Pn0, 4, 8, 7, 8);
                    g.DrawLine(Pn0, 24, 8, 27, 8);
                    g.DrawLine(Pn0, 9, 11, 10, 12);
                    g.DrawLine(Pn0, 22, 11, 21, 12);
                    g.DrawLine(Pn0, 13, 13, 18, 13);
                    g.DrawLine(Pn0, 13, 14, 18, 14);
                    g.DrawLine(Pn0, 15, 16, 16, 16);
                    g.DrawLine(Pn0, 2, 17, 3, 17);
                    g.DrawLine(Pn0, 28, 17, 29, 17);
                    g.DrawLine(Pn0, 10, 17, 11, 17);
                    g.DrawLine(Pn0, 20, 17, 21, 17);
                    break;
                case 67:
                    bmp = new Bitmap(24, 30);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 24 by 30 tile of small fills and one-pixel strokes, many in pairs mirrored
                    // by x -> 24 - x. For example, (3,5,3,5) at columns 3-5 pairs with (19,5,3,5)
                    // at 19-21, and (6,2,4,2) pairs with (15,2,4,2).
                    g.FillRectangle(br1, 11, 0, 3, 2);
                    g.FillRectangle(br1, 24, 30, 4, 2);
                    g.FillRectangle(br1, 6, 2, 4, 2);
                    g.FillRectangle(br1, 10, 1, 2, 2);
                    g.FillRectangle(br1, 13, 1, 2, 2);
                    g.FillRectangle(br1, 15, 2, 4, 2);
                    g.FillRectangle(br1, 6, 4, 2, 2);
                    g.FillRectangle(br1, 17, 4, 2, 2);
                    g.FillRectangle(br1, 19, 5, 3, 5);
                    g.FillRectangle(br1, 3, 5, 3, 5);
                    g.FillRectangle(br1, 6, 8, 3, 2);
                    g.FillRectangle(br1, 16, 8, 3, 2);
                    g.FillRectangle(br1, 7, 11, 3, 2);
                    g.FillRectangle(br1, 15, 11, 3, 2);
                    g.FillRectangle(br1, 0, 15, 2, 2);
                    g.FillRectangle(br1, 1, 16, 2, 2);
                    g.FillRectangle(br1, 3, 17, 3, 2);
                    g.FillRectangle(br1, 5, 18, 3, 3);
                    g.FillRectangle(br1, 7, 20, 3, 5);
                    g.FillRectangle(br1, 4, 23, 3, 2);
                    g.FillRectangle(br1, 3, 26, 3, 2);
                    g.FillRectangle(br1, 22, 16, 2, 2);
                    g.FillRectangle(br1, 19, 17, 3, 2);
                    g.FillRectangle(br1, 17, 18, 3, 3);
                    g.FillRectangle(br1, 15, 20, 3, 5);
                    g.FillRectangle(br1, 18, 23, 3, 2);
                    g.FillRectangle(br1, 19, 26, 3, 2);
                    g.DrawLine(Pn1, 7, 1, 5, 3);
                    g.DrawLine(Pn1, 5, 3, 5, 4);
                    g.DrawLine(Pn1, 17, 1, 19, 3);
                    g.DrawLine(Pn1, 19, 3, 19, 4);
                    g.DrawLine(Pn1, 2, 6, 2, 8);
                    g.DrawLine(Pn1, 22, 6, 22, 8);
                    g.DrawLine(Pn1, 9, 4, 8, 7);
                    g.DrawLine(Pn1, 11, 3, 10, 7);
                    g.DrawLine(Pn1, 12, 7, 12, 8);
                    g.DrawLine(Pn1, 13, 3, 14, 7);
                    g.DrawLine(Pn1, 15, 4, 16, 7);
                    g.DrawLine(Pn1, 9, 8, 15, 8);
                    g.DrawLine(Pn1, 4, 10, 5, 10);
                    g.DrawLine(Pn1, 10, 10, 14, 10);
                    g.DrawLine(Pn1, 10, 12, 14, 12);
                    g.DrawLine(Pn1, 7, 6, 6, 7);
                    g.DrawLine(Pn1, 17, 6, 18, 7);
                    g.DrawLine(Pn1, 3, 13, 6, 13);
                    g.DrawLine(Pn1, 18, 13, 20, 13);
                    g.DrawLine(Pn1, 1, 13, 2, 14);
                    g.DrawLine(Pn1, 2, 14, 1, 14);
                    g.DrawLine(Pn1, 23, 13, 22, 14);
                    g.DrawLine(Pn1, 22, 14, 23, 14);
                    g.DrawLine(Pn1, 23, 13, 23, 15);
                    g.DrawLine(Pn1, 5, 16, 6, 17);
                    g.DrawLine(Pn1, 19, 16, 18, 17);
                    g.DrawLine(Pn1, 1, 18, 2, 22);
                    g.DrawLine(Pn1, 3, 19, 4, 22);
                    g.DrawLine(Pn1, 10, 21, 10, 23);
                    g.DrawLine(Pn1, 14, 21, 14, 23);
                    g.DrawLine(Pn1, 21, 19, 20, 22);
                    g.DrawLine(Pn1, 23, 18, 22, 22);
                    g.DrawLine(Pn1, 0, 22, 0, 23);
                    g.DrawLine(Pn1, 0, 23, 3, 23);
                    g.DrawLine(Pn1, 21, 23, 23, 23);
                    g.DrawLine(Pn1, 0, 25, 2, 25);
                    g.DrawLine(Pn1, 7, 24, 8, 25);
                    g.DrawLine(Pn1, 15, 25, 16, 25);
                    g.DrawLine(Pn1, 22, 25, 23, 25);
                    g.DrawLine(Pn1, 0, 27, 2, 27);
                    g.DrawLine(Pn1, 22, 27, 23, 27);
                    g.DrawLine(Pn1, 6, 28, 9, 28);
                    g.DrawLine(Pn1, 15, 28, 18, 28);
                    g.DrawLine(Pn1, 5, 21, 6, 22);
                    g.DrawLine(Pn1, 19, 21, 18, 22);
                    g.DrawLine(Pn1, 11, 28, 10, 29);
                    g.DrawLine(Pn1, 13, 28, 14, 29);
                    g.DrawLine(Pn1, 10, 29, 11, 29);
                    g.DrawLine(Pn1, 13, 29, 14, 29);
                    break;
                case 68:
                    bmp = new Bitmap(24, 40);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 24 by 40 tile holding two separate groups. The first, drawn first,
                    // occupies rows 0 to 19; the second starts with the stroke on row 21 and runs
                    // down to row 39.
                    g.FillRectangle(br1, 2, 2, 3, 2);
                    g.FillRectangle(br1, 4, 1, 5, 2);
                    g.FillRectangle(br1, 4, 4, 2, 10);
                    g.FillRectangle(br1, 6, 2, 12, 10);
                    g.FillRectangle(br1, 6, 12, 11, 3);
                    g.FillRectangle(br1, 6, 15, 8, 2);
                    g.FillRectangle(br1, 7, 17, 4, 2);
                    g.FillRectangle(br1, 18, 2, 3, 3);
                    g.DrawLine(Pn1, 0, 2, 2, 4);
                    g.DrawLine(Pn1, 2, 5, 4, 8);
                    g.DrawLine(Pn1, 4, 9, 4, 13);
                    g.DrawLine(Pn1, 5, 14, 5, 16);
                    g.DrawLine(Pn1, 6, 17, 8, 16);
                    g.DrawLine(Pn1, 9, 19, 12, 16);
                    g.DrawLine(Pn1, 13, 16, 16, 14);
                    g.DrawLine(Pn1, 17, 13, 18, 9);
                    g.DrawLine(Pn1, 18, 8, 19, 6);
                    g.DrawLine(Pn1, 19, 5, 21, 3);
                    g.DrawLine(Pn1, 21, 2, 20, 1);
                    g.DrawLine(Pn1, 20, 1, 9, 1);
                    g.DrawLine(Pn1, 8, 0, 5, 0);
                    g.DrawLine(Pn1, 4, 0, 1, 2);
                    g.DrawLine(Pn1, 16, 16, 18, 18);
                    g.DrawLine(Pn1, 17, 17, 19, 17);
                    g.DrawLine(Pn1, 19, 10, 21, 10);
                    g.DrawLine(Pn1, 21, 10, 22, 9);
                    g.DrawLine(Pn1, 22, 11, 23, 11);
                    g.DrawLine(Pn1, 18, 5, 18, 7);
                    g.DrawLine(Pn1, 3, 4, 3, 5);
                    // Pn0 draws in c1, so these two strokes, (16,9)-(14,13) and (14,13)-(13,13),
                    // show in the layer's first colour inside the c2 area filled above.
                    g.DrawLine(Pn0, 16, 9, 14, 13);
                    g.DrawLine(Pn0, 14, 13, 13, 13);
                    g.FillRectangle(br1, 0, 22, 7, 8);
                    g.FillRectangle(br1, 7, 22, 2, 4);
                    g.FillRectangle(br1, 0, 30, 3, 4);
                    g.FillRectangle(br1, 5, 30, 2, 2);
                    g.FillRectangle(br1, 4, 32, 2, 3);
                    g.FillRectangle(br1, 0, 35, 4, 2);
                    g.FillRectangle(br1, 14, 22, 3, 5);
                    g.FillRectangle(br1, 16, 25, 2, 10);
                    g.FillRectangle(br1, 18, 22, 6, 17);
                    g.DrawLine(Pn1, 16, 21, 20, 21);
                    g.DrawLine(Pn1, 17, 21, 17, 23);
                    g.DrawLine(Pn1, 9, 23, 9, 24);
                    g.DrawLine(Pn1, 12, 23, 13, 23);
                    g.DrawLine(Pn1, 13, 23, 13, 24);
                    g.DrawLine(Pn1, 7, 26, 7, 28);
                    g.DrawLine(Pn1, 15, 27, 15, 28);
                    g.DrawLine(Pn1, 3, 30, 3, 31);
                    g.DrawLine(Pn1, 7, 31, 9, 31);
                    g.DrawLine(Pn1, 7, 31, 6, 32);
                    g.DrawLine(Pn1, 10, 30, 9, 31);
                    g.DrawLine(Pn1, 10, 32, 11, 32);
                    g.DrawLine(Pn1, 0, 34, 0, 37);
                    g.DrawLine(Pn1, 0, 37, 1, 37);
                    g.DrawLine(Pn1, 3, 34, 4, 35);
                    g.DrawLine(Pn1, 4, 37, 5, 38);
                    g.DrawLine(Pn1, 6, 38, 6, 39);
                    g.DrawLine(Pn1, 5, 38, 7, 38);
                    g.DrawLine(Pn1, 17, 35, 17, 37);
                    g.DrawLine(Pn1, 19, 39, 22, 39);
                    break;
                case 69:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Three 13-pixel circles: one at (6,0) in the top half, and two on row 12 at x
                    // = -6 and x = 18. Since -6 + 24 = 18, those two are the same circle in
                    // neighbouring tiles, each showing one side of a circle centred on the side
                    // seam.
                    g.FillEllipse(br1, 6, 0, 13, 13);
                    g.FillEllipse(br1, -6, 12, 13, 13);
                    g.FillEllipse(br1, 18, 12, 13, 13);
                    // The circles on row 12 are 13 high and reach row 24, one past the tile. These
                    // row-0 strokes cover columns 22 to 2 across the seam, under that circle's
                    // centre at 24.5, where its bottom would continue in the tile below.
                    g.DrawLine(Pn1, 0, 0, 2, 0);
                    g.DrawLine(Pn1, 22, 0, 23, 0);
                    break;
                case 70:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Case 69 with 17 by 11 ellipses: one at (4,0), and two on row 12 at x = -8
                    // and x = 16. These differ by 24 and form one ellipse across the side seam.
                    g.FillEllipse(br1, 4, 0, 17, 11);
                    g.FillEllipse(br1, -8, 12, 17, 11);
                    g.FillEllipse(br1, 16, 12, 17, 11);
                    break;
                case 71:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A parallelogram (6,0), (17,0), (12,11), (1,11) fills the top half and slants
                    // down to the left. The lower shape slants the other way and is split at the
                    // side seam: the four-point piece covers columns 13-23, and the triangle below
                    // holds the rest at columns 0-6. 11 * 2 + 1 is 23.
                    pts = new Point[4];
                    pts[0] = new Point(6, 0);
                    pts[1] = new Point(17, 0);
                    pts[2] = new Point(12, 11);
                    pts[3] = new Point(1, 11);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);
                    pts[0] = new Point(13, 12);
                    pts[1] = new Point(24 - 1, 12);
                    pts[2] = new Point(24 - 1, 11 * 2 + 1);
                    pts[3] = new Point(18, 11 * 2 + 1);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);
                    pts[0] = new Point(0, 12);
                    pts[1] = new Point(6, 11 * 2 + 1);
                    pts[2] = new Point(0, 11 * 2 + 1);
                    // The fourth point repeats the first, so this polygon has three distinct
                    // corners: (0,12), (6,23) and (0,23).
                    pts[3] = new Point(0, 12);
                    g.FillPolygon(br1, pts);
                    g.DrawPolygon(Pn1, pts);
                    break;
                case 72:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // DrawRectangle covers x to x + width. (2,2,22,22) therefore reaches column
                    // and row 24, past the last pixel 23, so only its top and left sides land in
                    // the bitmap, while (3,3,20,20) spans 3 to 23 and shows all four sides.
                    g.DrawRectangle(Pn1, 2, 2, 11 * 2, 11 * 2);
                    g.DrawRectangle(Pn1, 3, 3, 20, 20);
                    break;
                case 73:
                    // A 14 by 24 tile (7 * 2 by 12 * 2); 7 * 2 - 1 = 13 is the last column and 2 *
                    // 9 = 18. The top half has a two-pixel cross centred at (6.5,5.5). The bottom
                    // half has verticals on columns 0 and 13, which sit side by side across the
                    // seam, and short horizontals on rows 17 and 18 running in from each edge.
                    bmp = new Bitmap(7 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    g.DrawLine(Pn1, 6, 0, 6, 11);
                    g.DrawLine(Pn1, 7, 0, 7, 11);
                    g.DrawLine(Pn1, 1, 5, 12, 5);
                    g.DrawLine(Pn1, 1, 6, 12, 6);
                    g.DrawLine(Pn1, 0, 12, 0, 23);
                    g.DrawLine(Pn1, 13, 12, 13, 23);
                    g.DrawLine(Pn1, 0, 17, 5, 17);
                    g.DrawLine(Pn1, 8, 17, 7 * 2 - 1, 17);
                    g.DrawLine(Pn1, 0, 2 * 9, 5, 2 * 9);
                    g.DrawLine(Pn1, 7 * 2 - 1 - 5, 2 * 9, 7 * 2 - 1, 2 * 9);
                    g.DrawLine(Pn1, 13, 12, 13, 23);
                    break;
                case 74:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Solid shapes are built row by row from one-pixel lines. A central shape
                    // spans about columns 3-19 on row 6 and narrows towards rows 13 to 16, and
                    // smaller pieces sit in the top corners (rows 0-4) and in the bottom corners
                    // (rows 14-23).
                    g.DrawLine(Pn1, 0, 0, 3, 0);
                    g.DrawLine(Pn1, 0, 1, 3, 1);
                    g.DrawLine(Pn1, 1, 2, 3, 2);
                    g.DrawLine(Pn1, 3, 3, 4, 3);
                    g.DrawLine(Pn1, 4, 3, 4, 4);
                    g.DrawLine(Pn1, 19, 0, 23, 0);
                    g.DrawLine(Pn1, 19, 1, 22, 1);
                    g.DrawLine(Pn1, 19, 2, 21, 2);
                    g.DrawLine(Pn1, 18, 3, 19, 3);
                    g.DrawLine(Pn1, 11, 0, 11, 12);
                    g.DrawLine(Pn1, 10, 2, 10, 13);
                    g.DrawLine(Pn1, 12, 2, 12, 13);
                    g.DrawLine(Pn1, 3, 6, 19, 6);
                    g.DrawLine(Pn1, 4, 7, 18, 7);
                    g.DrawLine(Pn1, 5, 8, 17, 8);
                    g.DrawLine(Pn1, 7, 9, 16, 9);
                    g.DrawLine(Pn1, 8, 10, 14, 10);
                    g.DrawLine(Pn1, 8, 11, 14, 11);
                    g.DrawLine(Pn1, 7, 12, 15, 12);
                    g.DrawLine(Pn1, 7, 13, 10, 13);
                    g.DrawLine(Pn1, 12, 13, 15, 13);
                    g.DrawLine(Pn1, 7, 14, 9, 14);
                    g.DrawLine(Pn1, 13, 14, 15, 14);
                    g.DrawLine(Pn1, 6, 15, 7, 15);
                    g.DrawLine(Pn1, 6, 15, 6, 16);
                    g.DrawLine(Pn1, 12, 12, 15, 12);
                    g.DrawLine(Pn1, 12, 13, 15, 13);
                    g.DrawLine(Pn1, 13, 14, 15, 14);
                    g.DrawLine(Pn1, 15, 15, 16, 15);
                    g.DrawLine(Pn1, 16, 15, 16, 16);
                    g.DrawLine(Pn1, 0, 14, 0, 17);
                    g.DrawLine(Pn1, 0, 18, 7, 18);
                    g.DrawLine(Pn1, 0, 19, 6, 19);
                    g.DrawLine(Pn1, 0, 20, 5, 20);
                    g.DrawLine(Pn1, 0, 21, 4, 21);
                    g.DrawLine(Pn1, 0, 22, 2, 22);
                    g.DrawLine(Pn1, 0, 23, 2, 23);
                    g.DrawLine(Pn1, 23, 12, 23, 23);
                    g.DrawLine(Pn1, 22, 14, 22, 23);
                    g.DrawLine(Pn1, 15, 18, 21, 18);
                    g.DrawLine(Pn1, 16, 19, 21, 19);
                    g.DrawLine(Pn1, 17, 20, 23, 20);
                    g.DrawLine(Pn1, 19, 21, 23, 21);
                    g.DrawLine(Pn1, 20, 22, 23, 22);
                    g.DrawLine(Pn1, 20, 23, 23, 23);
                    break;
                case 75:
                    bmp = new Bitmap(12 * 2, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // Built column by column from vertical lines, one or two per column: column 4,
                    // for example, holds rows 2-5 and 11-20. Each column x matches column 23 - x,
                    // so column 0 and column 23 both cover rows 14-23, and column 7 (rows 0-9 and
                    // 13-16) matches column 16.
                    g.DrawLine(Pn1, 0, 14, 0, 23);
                    g.DrawLine(Pn1, 1, 12, 1, 22);
                    g.DrawLine(Pn1, 2, 11, 2, 21);
                    g.DrawLine(Pn1, 3, 11, 3, 21);
                    g.DrawLine(Pn1, 4, 2, 4, 5);
                    g.DrawLine(Pn1, 4, 11, 4, 20);
                    g.DrawLine(Pn1, 5, 1, 5, 6);
                    g.DrawLine(Pn1, 5, 11, 5, 19);
                    g.DrawLine(Pn1, 6, 0, 6, 8);
                    g.DrawLine(Pn1, 6, 12, 6, 17);
                    g.DrawLine(Pn1, 7, 0, 7, 9);
                    g.DrawLine(Pn1, 7, 13, 7, 16);
                    g.DrawLine(Pn1, 8, 0, 8, 10);
                    g.DrawLine(Pn1, 9, 0, 9, 10);
                    g.DrawLine(Pn1, 10, 1, 10, 11);
                    g.DrawLine(Pn1, 11, 3, 11, 12);
                    g.DrawLine(Pn1, 12, 3, 12, 12);
                    g.DrawLine(Pn1, 13, 1, 13, 11);
                    g.DrawLine(Pn1, 14, 0, 14, 10);
                    g.DrawLine(Pn1, 15, 0, 15, 10);
                    g.DrawLine(Pn1, 16, 13, 16, 16);
                    g.DrawLine(Pn1, 16, 0, 16, 9);
                    g.DrawLine(Pn1, 17, 12, 17, 17);
                    g.DrawLine(Pn1, 17, 0, 17, 8);
                    g.DrawLine(Pn1, 18, 11, 18, 19);
                    g.DrawLine(Pn1, 18, 1, 18, 6);
                    g.DrawLine(Pn1, 19, 11, 19, 20);
                    g.DrawLine(Pn1, 19, 2, 19, 5);
                    g.DrawLine(Pn1, 20, 11, 20, 21);
                    g.DrawLine(Pn1, 21, 11, 21, 21);
                    g.DrawLine(Pn1, 22, 12, 22, 22);
                    g.DrawLine(Pn1, 23, 14, 23, 23);
                    break;
                case 76:
                    bmp = new Bitmap(10 * 2 + 1, 11 * 2 + 1);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 21 by 23 tile (10 * 2 + 1 by 11 * 2 + 1), symmetric by x -> 20 - x, about
                    // column 10. (3,9,3,3) at columns 3-5 pairs with (15,9,3,3) at 15-17,
                    // (2,10,2,4) pairs with (17,10,2,4), and the stroke on column 10 runs from row
                    // 1 to row 21.
                    g.FillRectangle(br1, 9, 2, 3, 9);
                    g.FillRectangle(br1, 8, 3, 5, 6);
                    g.FillRectangle(br1, 3, 9, 3, 3);
                    g.FillRectangle(br1, 2, 10, 2, 4);
                    g.FillRectangle(br1, 15, 9, 3, 3);
                    g.FillRectangle(br1, 17, 10, 2, 4);
                    g.DrawLine(Pn1, 10, 1, 10, 21);
                    g.DrawLine(Pn1, 7, 5, 7, 6);
                    g.DrawLine(Pn1, 13, 5, 13, 6);
                    g.DrawLine(Pn1, 6, 10, 6, 11);
                    g.DrawLine(Pn1, 14, 10, 14, 11);
                    g.DrawLine(Pn1, 1, 11, 7, 11);
                    g.DrawLine(Pn1, 13, 11, 19, 11);
                    g.DrawLine(Pn1, 1, 12, 4, 12);
                    g.DrawLine(Pn1, 16, 12, 19, 12);
                    g.DrawLine(Pn1, 3, 13, 3, 14);
                    g.DrawLine(Pn1, 17, 13, 17, 14);
                    g.DrawLine(Pn1, 8, 12, 8, 18);
                    g.DrawLine(Pn1, 12, 12, 12, 18);
                    g.DrawLine(Pn1, 7, 15, 13, 15);
                    g.DrawLine(Pn1, 4, 19, 7, 19);
                    g.DrawLine(Pn1, 13, 19, 16, 19);
                    break;
                case 77:
                    bmp = new Bitmap(12 * 2 - 1, 12 * 2);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // A 23 by 24 tile (12 * 2 - 1 = 23) drawn only with short one-pixel strokes.
                    // Some end on column 0, such as (0,12)-(2,12) and (0,19)-(2,21), and others on
                    // column 22, the last one, such as (20,12)-(22,12).
                    g.DrawLine(Pn1, 8, 1, 9, 0);
                    g.DrawLine(Pn1, 9, 0, 14, 0);
                    g.DrawLine(Pn1, 14, 0, 18, 3);
                    g.DrawLine(Pn1, 13, 1, 17, 3);
                    g.DrawLine(Pn1, 16, 3, 18, 3);
                    g.DrawLine(Pn1, 18, 4, 21, 4);
                    g.DrawLine(Pn1, 6, 2, 11, 2);
                    g.DrawLine(Pn1, 9, 2, 14, 5);
                    g.DrawLine(Pn1, 11, 2, 15, 5);
                    g.DrawLine(Pn1, 13, 5, 15, 4);
                    g.DrawLine(Pn1, 15, 6, 19, 6);
                    g.DrawLine(Pn1, 1, 5, 3, 4);
                    g.DrawLine(Pn1, 2, 4, 7, 4);
                    g.DrawLine(Pn1, 5, 3, 7, 5);
                    g.DrawLine(Pn1, 7, 4, 11, 8);
                    g.DrawLine(Pn1, 9, 5, 13, 8);
                    g.DrawLine(Pn1, 11, 7, 13, 9);
                    g.DrawLine(Pn1, 13, 9, 18, 9);
                    g.DrawLine(Pn1, 0, 12, 2, 12);
                    g.DrawLine(Pn1, 2, 12, 6, 15);
                    g.DrawLine(Pn1, 1, 13, 5, 15);
                    g.DrawLine(Pn1, 4, 15, 6, 15);
                    g.DrawLine(Pn1, 6, 16, 9, 16);
                    g.DrawLine(Pn1, 0, 15, 2, 16);
                    g.DrawLine(Pn1, 0, 16, 2, 17);
                    g.DrawLine(Pn1, 1, 17, 3, 17);
                    g.DrawLine(Pn1, 3, 18, 7, 18);
                    g.DrawLine(Pn1, 0, 19, 2, 21);
                    g.DrawLine(Pn1, 0, 20, 1, 21);
                    g.DrawLine(Pn1, 1, 21, 6, 21);
                    g.DrawLine(Pn1, 12, 17, 14, 16);
                    g.DrawLine(Pn1, 13, 16, 18, 16);
                    g.DrawLine(Pn1, 15, 16, 20, 12);
                    g.DrawLine(Pn1, 20, 12, 22, 12);
                    g.DrawLine(Pn1, 19, 14, 22, 15);
                    g.DrawLine(Pn1, 21, 14, 22, 14);
                    g.DrawLine(Pn1, 17, 16, 18, 17);
                    g.DrawLine(Pn1, 18, 16, 21, 18);
                    g.DrawLine(Pn1, 20, 18, 22, 20);
                    g.DrawLine(Pn1, 22, 20, 22, 18);
                    break;
                case 78:
                    bmp = new Bitmap(11 * 2 + 1, 15 * 2 + 1 + 1);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);

                    // A 23 by 32 tile (11 * 2 + 1 by 15 * 2 + 1 + 1). The upper figure is
                    // symmetric by x -> 22 - x: (5,7,3,3) at columns 5-7 pairs with (15,7,3,3) at
                    // 15-17, and (10,1,3,10) is centred on column 11. Below it, matching shapes
                    // sit at the left edge, columns 0-8, and at the right edge, columns 14-22.
                    g.FillRectangle(br1, 10, 1, 3, 10);
                    g.FillRectangle(br1, 9, 2, 5, 6);
                    g.FillRectangle(br1, 5, 7, 3, 3);
                    g.FillRectangle(br1, 15, 7, 3, 3);
                    g.FillRectangle(br1, 6, 9, 3, 2);
                    g.FillRectangle(br1, 14, 9, 3, 2);
                    g.FillRectangle(br1, 3, 11, 3, 2);
                    g.FillRectangle(br1, 17, 11, 3, 2);
                    g.FillRectangle(br1, 5, 12, 3, 2);
                    g.FillRectangle(br1, 15, 12, 3, 2);

                    g.FillRectangle(br1, 0, 18, 2, 6);
                    g.FillRectangle(br1, 4, 22, 3, 2);
                    g.FillRectangle(br1, 3, 23, 3, 3);
                    g.FillRectangle(br1, 5, 27, 3, 2);
                    g.FillRectangle(br1, 3, 28, 3, 2);

                    g.FillRectangle(br1, 21, 17, 2, 10);
                    g.FillRectangle(br1, 15, 22, 3, 2);
                    g.FillRectangle(br1, 16, 23, 3, 3);
                    g.FillRectangle(br1, 14, 27, 3, 2);
                    g.FillRectangle(br1, 16, 28, 3, 2);

                    g.DrawLine(Pn1, 11, 0, 11, 11);
                    g.DrawLine(Pn1, 4, 5, 4, 7);
                    g.DrawLine(Pn1, 4, 6, 6, 6);
                    g.DrawLine(Pn1, 18, 5, 18, 7);
                    g.DrawLine(Pn1, 16, 6, 18, 6);
                    g.DrawLine(Pn1, 1, 11, 2, 11);
                    g.DrawLine(Pn1, 20, 11, 21, 11);
                    g.DrawLine(Pn1, 8, 11, 10, 13);
                    g.DrawLine(Pn1, 9, 11, 10, 12);
                    g.DrawLine(Pn1, 13, 11, 12, 12);
                    g.DrawLine(Pn1, 14, 11, 12, 13);
                    g.DrawLine(Pn1, 20, 11, 21, 11);
                    g.DrawLine(Pn1, 7, 13, 8, 13);
                    g.DrawLine(Pn1, 14, 13, 15, 13);

                    g.DrawLine(Pn1, 0, 17, 0, 28);
                    g.DrawLine(Pn1, 2, 20, 2, 21);
                    g.DrawLine(Pn1, 6, 21, 4, 26);
                    g.DrawLine(Pn1, 2, 25, 2, 26);
                    g.DrawLine(Pn1, 2, 26, 0, 28);
                    g.DrawLine(Pn1, 3, 26, 0, 29);
                    g.DrawLine(Pn1, 2, 29, 3, 29);
                    g.DrawLine(Pn1, 8, 27, 9, 27);
                    g.DrawLine(Pn1, 12, 27, 13, 27);
                    g.DrawLine(Pn1, 15, 21, 17, 26);
                    g.DrawLine(Pn1, 18, 29, 19, 29);
                    g.DrawLine(Pn1, 18, 26, 21, 29);
                    g.DrawLine(Pn1, 19, 26, 21, 28);
                    g.DrawLine(Pn1, 19, 25, 19, 26);
                    g.DrawLine(Pn1, 19, 20, 19, 21);
                    g.DrawLine(Pn1, 20, 18, 20, 23);
                    g.DrawLine(Pn1, 22, 16, 22, 27);
                    break;
                case 79:
                    bmp = new Bitmap(36, 36);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    pts = new Point[4];
                    // A 36 by 36 tile. Sixteen small four-point shapes are filled without
                    // outlines. The long strokes below then form four chevrons pointing at the
                    // centre: to (16,18) from the left, (18,16) from the top, (18,20) from the
                    // bottom and (20,18) from the right.
                    pts[0] = new Point(10, 3);
                    pts[1] = new Point(12, 1);
                    pts[2] = new Point(16, 1);
                    pts[3] = new Point(14, 3);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(15, 4);
                    pts[1] = new Point(17, 2);
                    pts[2] = new Point(17, 6);
                    pts[3] = new Point(15, 8);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(19, 2);
                    pts[1] = new Point(21, 4);
                    pts[2] = new Point(21, 8);
                    pts[3] = new Point(19, 6);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(20, 1);
                    pts[1] = new Point(24, 1);
                    pts[2] = new Point(26, 3);
                    pts[3] = new Point(22, 3);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(1, 12);
                    pts[1] = new Point(3, 10);
                    pts[2] = new Point(3, 14);
                    pts[3] = new Point(1, 16);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(2, 17);
                    pts[1] = new Point(4, 15);
                    pts[2] = new Point(8, 15);
                    pts[3] = new Point(6, 17);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(2, 19);
                    pts[1] = new Point(6, 19);
                    pts[2] = new Point(8, 21);
                    pts[3] = new Point(4, 21);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(1, 20);
                    pts[1] = new Point(3, 22);
                    pts[2] = new Point(3, 26);
                    pts[3] = new Point(1, 24);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(28, 15);
                    pts[1] = new Point(32, 15);
                    pts[2] = new Point(34, 17);
                    pts[3] = new Point(30, 17);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(33, 10);
                    pts[1] = new Point(35, 12);
                    pts[2] = new Point(35, 16);
                    pts[3] = new Point(33, 14);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(30, 19);
                    pts[1] = new Point(34, 19);
                    pts[2] = new Point(32, 21);
                    pts[3] = new Point(28, 21);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(33, 22);
                    pts[1] = new Point(35, 20);
                    pts[2] = new Point(35, 24);
                    pts[3] = new Point(33, 26);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(15, 28);
                    pts[1] = new Point(17, 30);
                    pts[2] = new Point(17, 34);
                    pts[3] = new Point(15, 32);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(19, 30);
                    pts[1] = new Point(21, 28);
                    pts[2] = new Point(21, 32);
                    pts[3] = new Point(19, 34);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(10, 33);
                    pts[1] = new Point(14, 33);
                    pts[2] = new Point(16, 35);
                    pts[3] = new Point(12, 35);
                    g.FillPolygon(br1, pts);
                    pts[0] = new Point(22, 33);
                    pts[1] = new Point(26, 33);
                    pts[2] = new Point(24, 35);
                    pts[3] = new Point(20, 35);
                    g.FillPolygon(br1, pts);

                    g.DrawLine(Pn1, 0, 2, 16, 18);
                    g.DrawLine(Pn1, 16, 18, 0, 34);
                    g.DrawLine(Pn1, 2, 0, 18, 16);
                    g.DrawLine(Pn1, 18, 16, 34, 0);
                    g.DrawLine(Pn1, 3, 35, 18, 20);
                    g.DrawLine(Pn1, 18, 20, 33, 35);
                    g.DrawLine(Pn1, 35, 3, 20, 18);
                    g.DrawLine(Pn1, 20, 18, 35, 33);
                    // Short strokes add small marks along the edges, for example on rows 0-1 and
                    // 35 and columns 0-1 and 35, and around the middle of each side and the
                    // centre.
                    g.DrawLine(Pn1, 5, 0, 8, 0);
                    g.DrawLine(Pn1, 17, 0, 19, 0);
                    g.DrawLine(Pn1, 28, 0, 31, 0);
                    g.DrawLine(Pn1, 6, 1, 7, 1);
                    g.DrawLine(Pn1, 18, 0, 18, 1);
                    g.DrawLine(Pn1, 29, 1, 30, 1);
                    g.DrawLine(Pn1, 0, 6, 0, 9);
                    g.DrawLine(Pn1, 1, 7, 1, 8);
                    g.DrawLine(Pn1, 35, 7, 35, 8);
                    g.DrawLine(Pn1, 18, 9, 18, 12);
                    g.DrawLine(Pn1, 17, 10, 17, 11);
                    g.DrawLine(Pn1, 19, 10, 19, 11);
                    g.DrawLine(Pn1, 0, 17, 0, 19);
                    g.DrawLine(Pn1, 0, 18, 1, 18);
                    g.DrawLine(Pn1, 9, 18, 12, 18);
                    g.DrawLine(Pn1, 10, 17, 10, 19);
                    g.DrawLine(Pn1, 11, 17, 11, 19);
                    g.DrawLine(Pn1, 24, 18, 27, 18);
                    g.DrawLine(Pn1, 25, 17, 25, 19);
                    g.DrawLine(Pn1, 26, 17, 26, 19);
                    g.DrawLine(Pn1, 35, 18, 36, 18);
                    g.DrawLine(Pn1, 0, 27, 0, 30);
                    g.DrawLine(Pn1, 1, 28, 1, 29);
                    g.DrawLine(Pn1, 17, 25, 19, 25);
                    g.DrawLine(Pn1, 17, 26, 19, 26);
                    g.DrawLine(Pn1, 18, 24, 18, 27);
                    g.DrawLine(Pn1, 35, 28, 35, 29);
                    g.DrawLine(Pn1, 6, 35, 7, 35);
                    g.DrawLine(Pn1, 29, 35, 30, 35);
                    g.DrawLine(Pn1, 18, 25, 18, 26);
                    break;
                case 80:
                    bmp = new Bitmap(24, 24);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // 2 by 2 dots in all four corners, at (1,1), (21,1), (1,21) and (21,21).
                    // Overlapping fills follow on all four sides of the centre, with a 2 by 2 dot
                    // at (11,11) in the middle.
                    g.FillRectangle(br1, 1, 1, 2, 2);
                    g.FillRectangle(br1, 21, 1, 2, 2);
                    g.FillRectangle(br1, 1, 21, 2, 2);
                    g.FillRectangle(br1, 21, 21, 2, 2);
                    g.FillRectangle(br1, 9, 3, 6, 4);
                    g.FillRectangle(br1, 8, 5, 3, 4);
                    g.FillRectangle(br1, 13, 5, 3, 4);
                    g.FillRectangle(br1, 5, 8, 4, 3);
                    g.FillRectangle(br1, 15, 8, 4, 3);
                    g.FillRectangle(br1, 3, 9, 4, 6);
                    g.FillRectangle(br1, 17, 9, 4, 6);
                    g.FillRectangle(br1, 5, 13, 4, 3);
                    g.FillRectangle(br1, 8, 15, 3, 4);
                    g.FillRectangle(br1, 13, 15, 3, 4);
                    g.FillRectangle(br1, 15, 13, 4, 3);
                    g.FillRectangle(br1, 9, 17, 6, 4);
                    g.FillRectangle(br1, 11, 11, 2, 2);

                    // A short diagonal runs inwards from each corner, (0,0), (23,0), (0,23) and
                    // (23,23). Longer strokes join the edges near the middle of each side to the
                    // corners of the central area, (9,9), (14,9), (9,14) and (14,14).
                    g.DrawLine(Pn1, 0, 0, 2, 2);
                    g.DrawLine(Pn1, 4, 4, 6, 6);
                    g.DrawLine(Pn1, 11, 2, 9, 9);
                    g.DrawLine(Pn1, 12, 2, 14, 9);
                    g.DrawLine(Pn1, 19, 4, 17, 6);
                    g.DrawLine(Pn1, 23, 0, 21, 2);
                    g.DrawLine(Pn1, 2, 11, 9, 9);
                    g.DrawLine(Pn1, 2, 12, 9, 14);
                    g.DrawLine(Pn1, 21, 11, 14, 9);
                    g.DrawLine(Pn1, 21, 12, 14, 14);
                    g.DrawLine(Pn1, 0, 23, 2, 21);
                    g.DrawLine(Pn1, 4, 19, 6, 17);
                    g.DrawLine(Pn1, 11, 21, 9, 14);
                    g.DrawLine(Pn1, 12, 21, 14, 14);
                    g.DrawLine(Pn1, 17, 17, 19, 19);
                    g.DrawLine(Pn1, 21, 21, 23, 23);
                    break;
                case 81:
                    bmp = new Bitmap(32, 50);
                    this.patternImgBox.BackgroundImage = bmp;
                    g = Graphics.FromImage(this.patternImgBox.BackgroundImage);
                    g.Clear(this.patternColor1Panel.BackColor);
                    // The tallest tile, 32 by 50. The edge strokes (0,0)-(15,0), (17,0)-(31,0),
                    // (0,0)-(0,15) and (0,35)-(0,49) leave gaps at column 16 of the top edge and
                    // at rows 16-34 of the left edge. Further in, a cross on column 16 and row 25
                    // is joined by the diagonals (6,15)-(26,35) and (26,15)-(6,35) below.
                    g.DrawLine(Pn1, 0, 0, 15, 0);
                    g.DrawLine(Pn1, 17, 0, 31, 0);
                    g.DrawLine(Pn1, 0, 0, 0, 15);
                    g.DrawLine(Pn1, 0, 35, 0, 49);
                    g.DrawLine(Pn1, 16, 10, 16, 40);
                    g.DrawLine(Pn1, 1, 25, 31, 25);
                    g.DrawLine(Pn1, 0, 0, 10, 10);
                    g.DrawLine(Pn1, 31, 1, 22, 10);
                    g.DrawLine(Pn1, 1, 49, 10, 40);
                    g.DrawLine(Pn1, 31, 49, 22, 40);
                    g.DrawLine(Pn1, 5, 0, 4, 3);
                    g.DrawLine(Pn1, 0, 5, 3, 4);
                    g.DrawLine(Pn1, 6, 6, 6, 9);
                    g.DrawLine(Pn1, 6, 6, 9, 6);
                    g.DrawLine(Pn1, 9, 0, 12, 3);
                    g.DrawLine(Pn1, 12, 0, 14, 2);
                    g.DrawLine(Pn1, 9, 9, 9, 11);
                    g.DrawLine(Pn1, 9, 9, 11, 9);
                    g.DrawLine(Pn1, 0, 9, 3, 12);
                    g.DrawLine(Pn1, 0, 12, 2, 14);
                    g.DrawLine(Pn1, 20, 0, 18, 2);
                    g.DrawLine(Pn1, 23, 0, 20, 3);
                    g.DrawLine(Pn1, 27, 0, 28, 3);
                    g.DrawLine(Pn1, 29, 0, 31, 5);
                    g.DrawLine(Pn1, 23, 6, 26, 6);
                    g.DrawLine(Pn1, 26, 6, 26, 9);
                    g.DrawLine(Pn1, 21, 9, 23, 9);
                    g.DrawLine(Pn1, 23, 9, 23, 11);
                    g.DrawLine(Pn1, 31, 10, 29, 12);
                    g.DrawLine(Pn1, 31, 13, 30, 14);
                    g.DrawLine(Pn1, 0, 38, 2, 36);
                    g.DrawLine(Pn1, 0, 41, 3, 38);
                    g.DrawLine(Pn1, 0, 45, 3, 46);
                    g.DrawLine(Pn1, 4, 47, 5, 49);
                    g.DrawLine(Pn1, 6, 41, 6, 44);
                    g.DrawLine(Pn1, 6, 44, 9, 44);
                    g.DrawLine(Pn1, 9, 39, 9, 41);
                    g.DrawLine(Pn1, 9, 41, 11, 41);
                    g.DrawLine(Pn1, 10, 49, 12, 47);
                    g.DrawLine(Pn1, 13, 49, 14, 48);
                    g.DrawLine(Pn1, 19, 49, 18, 48);
                    g.DrawLine(Pn1, 20, 47, 22, 49);
                    g.DrawLine(Pn1, 21, 41, 23, 41);
                    g.DrawLine(Pn1, 23, 41, 23, 39);
                    g.DrawLine(Pn1, 23, 44, 26, 44);
                    g.DrawLine(Pn1, 26, 44, 26, 41);
                    g.DrawLine(Pn1, 27, 49, 28, 47);
                    g.DrawLine(Pn1, 29, 46, 31, 45);
                    g.DrawLine(Pn1, 31, 40, 29, 38);
                    g.DrawLine(Pn1, 31, 37, 30, 36);
                    g.DrawLine(Pn1, 14, 11, 16, 13);
                    g.DrawLine(Pn1, 16, 13, 18, 11);
                    g.DrawLine(Pn1, 13, 13, 16, 16);
                    g.DrawLine(Pn1, 16, 16, 19, 13);
                    g.DrawLine(Pn1, 25, 14, 25, 16);
                    g.DrawLine(Pn1, 25, 16, 27, 16);
                    g.DrawLine(Pn1, 22, 15, 22, 19);
                    g.DrawLine(Pn1, 22, 19, 26, 19);
                    g.DrawLine(Pn1, 30, 23, 28, 25);
                    g.DrawLine(Pn1, 28, 25, 30, 27);
                    g.DrawLine(Pn1, 28, 22, 25, 25);
                    g.DrawLine(Pn1, 25, 25, 28, 28);
                    g.DrawLine(Pn1, 25, 34, 25, 36);
                    g.DrawLine(Pn1, 26, 31, 22, 31);
                    g.DrawLine(Pn1, 22, 31, 22, 35);
                    g.DrawLine(Pn1, 18, 39, 16, 37);
                    g.DrawLine(Pn1, 16, 37, 14, 39);
                    g.DrawLine(Pn1, 19, 37, 16, 34);
                    g.DrawLine(Pn1, 16, 34, 13, 37);
                    g.DrawLine(Pn1, 6, 31, 10, 31);
                    g.DrawLine(Pn1, 10, 31, 10, 35);
                    g.DrawLine(Pn1, 5, 34, 7, 34);
                    g.DrawLine(Pn1, 7, 34, 7, 36);
                    g.DrawLine(Pn1, 2, 23, 4, 25);
                    g.DrawLine(Pn1, 4, 25, 2, 27);
                    g.DrawLine(Pn1, 4, 22, 7, 25);
                    g.DrawLine(Pn1, 7, 25, 4, 28);
                    g.DrawLine(Pn1, 7, 14, 7, 16);
                    g.DrawLine(Pn1, 7, 16, 5, 16);
                    g.DrawLine(Pn1, 10, 15, 10, 19);
                    g.DrawLine(Pn1, 10, 19, 6, 19);
                    g.DrawLine(Pn1, 6, 15, 26, 35);
                    g.DrawLine(Pn1, 26, 15, 6, 35);
                    // An 11-pixel circle around the centre (11 + 5.5 = 16.5 and 20 + 5.5 = 25.5),
                    // then 3-pixel rings in pairs mirrored about column 16.5. For example, the
                    // ring at x = 2 spans 2 to 5, and 33 - 5 = 28 is where its partner starts.
                    g.DrawEllipse(Pn1, 11, 20, 11, 11);
                    g.DrawEllipse(Pn1, 2, 6, 3, 3);
                    g.DrawEllipse(Pn1, 6, 2, 3, 3);
                    g.DrawEllipse(Pn1, 24, 2, 3, 3);
                    g.DrawEllipse(Pn1, 28, 6, 3, 3);
                    g.DrawEllipse(Pn1, 12, 17, 3, 3);
                    g.DrawEllipse(Pn1, 18, 17, 3, 3);
                    g.DrawEllipse(Pn1, 8, 21, 3, 3);
                    g.DrawEllipse(Pn1, 22, 21, 3, 3);
                    g.DrawEllipse(Pn1, 8, 27, 3, 3);
                    g.DrawEllipse(Pn1, 22, 27, 3, 3);
                    g.DrawEllipse(Pn1, 12, 31, 3, 3);
                    g.DrawEllipse(Pn1, 18, 31, 3, 3);
                    g.DrawEllipse(Pn1, 2, 42, 3, 3);
                    g.DrawEllipse(Pn1, 6, 46, 3, 3);
                    g.DrawEllipse(Pn1, 24, 46, 3, 3);
                    g.DrawEllipse(Pn1, 28, 42, 3, 3);
                    break;
            }
            // c1, alpha included, becomes the BackColor of both boxes on either layer.
            // backupPattBox gets it whether or not a copy of the tile follows.
            patternImgBox.BackColor = c1;
            backupPattBox.BackColor = c1;
            // Releases the Graphics of the bitmap now held in patternImgBox.BackgroundImage. The
            // bitmap itself is kept, because the box still displays it; the box-sized one goes
            // when a case replaced it, and so do the pens and brushes.
            g.Dispose();
            // bmpBox and bmp are compared as references. For pn 5, bmp is the new 24 by 24 tile
            // and bmpBox the placeholder, so the placeholder is disposed; for pn 90 no case runs,
            // both name the placeholder on display, and it is kept.
            if (bmpBox != bmp)
                bmpBox.Dispose();
            // The pens and brushes are created fresh on every call that gets past the early
            // returns. Releasing them here frees their GDI+ handles, and no drawing happens after
            // this point.
            Pn1.Dispose();
            Pn0.Dispose();
            br1.Dispose();
            br0.Dispose();

            // The copy is made only while either edit flag is set. new Bitmap(Image) draws the
            // tile into a separate bitmap of the same size, so a later call that replaces or
            // disposes patternImgBox's tile does not touch backupPattBox's copy. When pn matched
            // no case, the copy is of the box-sized placeholder.
            if (OVPattEdit || UNPattEdit)
            {
                Bitmap b1 = new Bitmap(patternImgBox.BackgroundImage);
                // A selectFace of 1 or less stores the copy as backupPattBox's Image, and any
                // larger value stores it as its BackgroundImage. The other property keeps whatever
                // it held before.
                if (selectFace <= 1)
                    backupPattBox.Image = b1;
                else
                    backupPattBox.BackgroundImage = b1;
            }

        }

    }
}
