/*
 * Moves one tape's settings from tapeData into the form's controls, and keeps the gradient
 * controls writing their choices back into tapeData. Those controls are an angle dial, a 3×3
 * position grid, a step scroll bar and three gradient-type radio buttons. faceList's index picks
 * the face: indexes 0 and 1 both use the shared pattern and gradient fields, index 1 with its own
 * over* enable flags and face colour, while index 2 uses the under* fields throughout. Each
 * selector handler stores its value, redraws its picture through RoundSelectDraw or
 * GridSelectPosDraw, then calls InitializeGradetion. angleLabel is shared state: the dial, the
 * scroll bar and the loader all write it, and the dial's click handler reads the current angle
 * back from it.
 */
namespace Tape
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills the controls from tapeData for the face selected in faceList; the whole-tape and
        /// line colours and the text, picture and shadow settings are set whatever the face.
        /// Colours built from three components get alpha 255, and Color.FromArgb throws
        /// ArgumentException for any component outside 0 to 255.
        /// </summary>
        public void DataToObject()
        {
            selectFace = faceList.SelectedIndex;
            // Unlike the rest of this method, the length goes from the control into tapeData.
            tapeData.length = (float)this.lengthNumeric.Value;
            // paintSelect values up to 3 (solid, gradient, pattern, photo) cover the whole tape;
            // anything higher shows the two-tone option.
            if (tapeData.paintSelect <= 3)
            {
                allRadioButton.Checked = true;
                twotoneRadioButton.Checked = false;
            }
            else
            {
                allRadioButton.Checked = false;
                twotoneRadioButton.Checked = true;
            }
            lineColorPanel.BackColor = Color.FromArgb(tapeData.lineColorPanel_R, tapeData.lineColorPanel_G, tapeData.lineColorPanel_B);
            allColorPanel.BackColor = Color.FromArgb(tapeData.allFaceColorPanel_R, tapeData.allFaceColorPanel_G, tapeData.allFaceColorPanel_B);

            // Face 0 uses the plain enable flags.
            if (selectFace == 0)
            {
                paintCheck.Checked = tapeData.paintEnabled;
                pattCheck.Checked = tapeData.patternEnabled;

                // パターン設定
                TrackBarFromPattSize(tapeData.pattSize);
                DrawBar(); // pattSize変更に伴うBarPictureBox更新が必要

                // The stored rotation is shown negated, so a pattRotate of 30 shows as -30;
                // NumericUpDown throws ArgumentOutOfRangeException if the result lies outside its
                // Minimum and Maximum.
                rotateUpDown.Value = (decimal)(tapeData.pattRotate * -1);
                patternColor1Panel.BackColor = Color.FromArgb(tapeData.patternColor1Panel_A, tapeData.patternColor1Panel_R, tapeData.patternColor1Panel_G, tapeData.patternColor1Panel_B);
                patternColor2Panel.BackColor = Color.FromArgb(tapeData.patternColor2Panel_R, tapeData.patternColor2Panel_G, tapeData.patternColor2Panel_B);

                // OVSelect is set before PatChenge runs: false for faces 0 and 1, true for face 2.
                OVSelect = false;
                PatChenge();
                // backupPattBox gets whatever image patternImgBox holds once PatChenge has run.
                backupPattBox.Image = patternImgBox.BackgroundImage;

                // グラデーション設定
                gradeCheck.Checked = tapeData.gradeEnabled;

                // gradeType 0 checks the over button, 1 the center button and 2 the symmetry
                // button, the same values the radio Click handlers store; any other value leaves
                // the buttons as they were.
                switch (tapeData.gradeType)
                {
                    case 0:
                        overRadioButton.Checked = true;
                        symetoryRadioButton.Checked = false;
                        centerRadioButton.Checked = false;
                        break;
                    case 2:
                        overRadioButton.Checked = false;
                        symetoryRadioButton.Checked = true;
                        centerRadioButton.Checked = false;
                        break;
                    case 1:
                        overRadioButton.Checked = false;
                        symetoryRadioButton.Checked = false;
                        centerRadioButton.Checked = true;
                        break;
                }
                gradetionColor1Panel.BackColor = Color.FromArgb(tapeData.gradeColor1Panel_R, tapeData.gradeColor1Panel_G, tapeData.gradeColor1Panel_B);
                gradetionColor2Panel.BackColor = Color.FromArgb(tapeData.gradeColor2Panel_R, tapeData.gradeColor2Panel_G, tapeData.gradeColor2Panel_B);
                // RoundSelectDraw also writes gradeAngle into angleLabel, which
                // RoundSelectPanel_MouseClick later parses as the current angle.
                RoundSelectDraw(tapeData.gradeAngle);
                GridSelectPosDraw(tapeData.gradePost);
                InitializeGradetion();
                PatChenge();
            }
            // Face 1 shares pattSize, pattRotate, the pattern colours and every gradient value
            // with face 0; only the enable flags and overColorPanel come from over* fields.
            if (selectFace == 1)
            {
                paintCheck.Checked = tapeData.overPaintEnabled;
                pattCheck.Checked = tapeData.overPattEnabled;

                // パターン設定
                TrackBarFromPattSize(tapeData.pattSize);
                DrawBar();

                rotateUpDown.Value = (decimal)(tapeData.pattRotate * -1);
                // This text does not last: RoundSelectDraw a few lines below replaces it with the
                // gradient angle.
                angleLabel.Text = rotateUpDown.Value.ToString();

                patternColor1Panel.BackColor = Color.FromArgb(tapeData.patternColor1Panel_A, tapeData.patternColor1Panel_R, tapeData.patternColor1Panel_G, tapeData.patternColor1Panel_B);
                patternColor2Panel.BackColor = Color.FromArgb(tapeData.patternColor2Panel_R, tapeData.patternColor2Panel_G, tapeData.patternColor2Panel_B);

                OVSelect = false;
                PatChenge();
                backupPattBox.Image = patternImgBox.BackgroundImage;

                // グラデーション設定
                gradeCheck.Checked = tapeData.overGradeEnabled;

                switch (tapeData.gradeType)
                {
                    case 0:
                        overRadioButton.Checked = true;
                        symetoryRadioButton.Checked = false;
                        centerRadioButton.Checked = false;
                        break;
                    case 2:
                        overRadioButton.Checked = false;
                        symetoryRadioButton.Checked = true;
                        centerRadioButton.Checked = false;
                        break;
                    case 1:
                        overRadioButton.Checked = false;
                        symetoryRadioButton.Checked = false;
                        centerRadioButton.Checked = true;
                        break;
                }
                gradetionColor1Panel.BackColor = Color.FromArgb(tapeData.gradeColor1Panel_R, tapeData.gradeColor1Panel_G, tapeData.gradeColor1Panel_B);
                gradetionColor2Panel.BackColor = Color.FromArgb(tapeData.gradeColor2Panel_R, tapeData.gradeColor2Panel_G, tapeData.gradeColor2Panel_B);
                RoundSelectDraw(tapeData.gradeAngle);
                GridSelectPosDraw(tapeData.gradePost);
                InitializeGradetion();
                overColorPanel.BackColor = Color.FromArgb(tapeData.overFaceColorPanel_R, tapeData.overFaceColorPanel_G, tapeData.overFaceColorPanel_B);
            }
            // Face 2 takes every pattern and gradient value from the under* fields, including its
            // own gradient type.
            if (selectFace == 2)
            {
                paintCheck.Checked = tapeData.underPaintEnabled;
                pattCheck.Checked = tapeData.underPatternEnabled;

                // パターン設定
                TrackBarFromPattSize(tapeData.underPattSize);
                DrawBar();

                rotateUpDown.Value = (decimal)(tapeData.underPattRotate * -1);
                angleLabel.Text = rotateUpDown.Value.ToString();

                patternColor1Panel.BackColor = Color.FromArgb(tapeData.underPatternColor1Panel_A, tapeData.underPatternColor1Panel_R, tapeData.underPatternColor1Panel_G, tapeData.underPatternColor1Panel_B);
                patternColor2Panel.BackColor = Color.FromArgb(tapeData.underPatternColor2Panel_R, tapeData.underPatternColor2Panel_G, tapeData.underPatternColor2Panel_B);

                // Set to true here, so both PatChenge calls after it run with the face-2 setting.
                OVSelect = true;
                PatChenge();

                backupPattBox.BackgroundImage = patternImgBox.BackgroundImage;

                // グラデーション設定
                gradeCheck.Checked = tapeData.underGradeEnabled;

                switch (tapeData.underGradeType)
                {
                    case 0:
                        overRadioButton.Checked = true;
                        symetoryRadioButton.Checked = false;
                        centerRadioButton.Checked = false;
                        break;
                    case 2:
                        overRadioButton.Checked = false;
                        symetoryRadioButton.Checked = true;
                        centerRadioButton.Checked = false;
                        break;
                    case 1:
                        overRadioButton.Checked = false;
                        symetoryRadioButton.Checked = false;
                        centerRadioButton.Checked = true;
                        break;
                }
                gradetionColor1Panel.BackColor = Color.FromArgb(tapeData.underGradeColor1Panel_R, tapeData.underGradeColor1Panel_G, tapeData.underGradeColor1Panel_B);
                gradetionColor2Panel.BackColor = Color.FromArgb(tapeData.underGradeColor2Panel_R, tapeData.underGradeColor2Panel_G, tapeData.underGradeColor2Panel_B);
                RoundSelectDraw(tapeData.underGradeAngle);
                GridSelectPosDraw(tapeData.underGradePost);
                InitializeGradetion();
                PatChenge(); // OVSelect=trueのロジックで更新
            }

            // These settings are not kept per face, so they load the same for every index,
            // including an index such as -1 that matches none of the branches above.
            picRadioButton.Checked = tapeData.PicEnabled;
            strCheck.Checked = tapeData.StrEnabled;
            frameCheck.Checked = tapeData.StrFrameEnabled;
            shadowCheck.Checked = tapeData.StrShadowEnabled;
            shadowNumeric.Value = (decimal)tapeData.StrShadowDot;
        }

        /// <summary>
        /// Splits the tape width into an upper band starting at y 0 (the OV rectangles) and a lower
        /// band below it (the UN rectangles) in three ways: halves, a one-third top over a
        /// two-thirds bottom, and a two-thirds top over a one-third bottom. Each pair covers the
        /// full width. With width 30, thirdOVRectF has height 10 and thirdUNRectF starts at 10 with
        /// height 20. thirdsOVRectF has height 20 and thirdsUNRectF starts at 20 with height 10.
        /// The first six span tapeData.length, the *Tape* ones tapeSizeF.Width. RectangleF is a
        /// value type, so these fields don't follow later changes until RectSet runs again.
        /// </summary>
        public void RectSet()
        {
            this.halfOVRectF = new RectangleF(0f, 0f, tapeData.length, tapeData.width / 2f);
            this.halfUNRectF = new RectangleF(0f, tapeData.width / 2f, tapeData.length, tapeData.width / 2f);
            this.thirdOVRectF = new RectangleF(0f, 0f, tapeData.length, tapeData.width / 3f);
            this.thirdUNRectF = new RectangleF(0f, tapeData.width / 3f, tapeData.length, tapeData.width * 2f / 3f);
            this.thirdsOVRectF = new RectangleF(0f, 0f, tapeData.length, tapeData.width * 2f / 3f);
            this.thirdsUNRectF = new RectangleF(0f, tapeData.width * 2f / 3f, tapeData.length, tapeData.width / 3f);
            this.halfOVTapeRectF = new RectangleF(0f, 0f, this.tapeSizeF.Width, tapeData.width / 2f);
            this.halfUNTapeRectF = new RectangleF(0f, tapeData.width / 2f, this.tapeSizeF.Width, tapeData.width / 2f);
            this.thirdOVTapeRectF = new RectangleF(0f, 0f, this.tapeSizeF.Width, tapeData.width / 3f);
            this.thirdUNTapeRectF = new RectangleF(0f, tapeData.width / 3f, this.tapeSizeF.Width, tapeData.width * 2f / 3f);
            this.thirdsOVTapeRectF = new RectangleF(0f, 0f, this.tapeSizeF.Width, tapeData.width * 2f / 3f);
            this.thirdsUNTapeRectF = new RectangleF(0f, tapeData.width * 2f / 3f, this.tapeSizeF.Width, tapeData.width / 3f);
        }

        /// <summary>
        /// Each scroll step is 15 degrees, so value 5 gives 75. Assigning hScrollBar.Value inside
        /// the handler raises ValueChanged again, so the wrapped value runs through this handler
        /// once more before the outer call stores its own angle.
        /// </summary>
        private void HScrollBar_ValueChanged(object sender, EventArgs e)
        {
            int value = this.hScrollBar.Value;
            int angle = value * 15;
            this.angleLabel.Text = angle.ToString();
            RoundSelectDraw(angle);
            // A value below zero wraps to the last step, angle 345 and value 23; the dial is first
            // drawn with the negative angle, which matches no spoke, and then redrawn.
            if (value < 0)
            {
                angle = 345;
                this.angleLabel.Text = angle.ToString();
                RoundSelectDraw(angle);
                this.hScrollBar.Value = 23;
            }
            if (value == -1)
            {
                angle = 345;
                this.angleLabel.Text = angle.ToString();
                RoundSelectDraw(angle);
                this.hScrollBar.Value = 23;
            }
            // Step 24 would be 360 degrees, which wraps to angle 0 and value 0.
            if (value == 24)
            {
                angle = 0;
                this.angleLabel.Text = angle.ToString();
                RoundSelectDraw(angle);
                this.hScrollBar.Value = 0;
            }
            // Faces 0 and 1 share gradeAngle; face 2 has its own, as with the dial.
            if (selectFace <= 1)
            {
                tapeData.gradeAngle = angle;
            }
            else
            {
                tapeData.underGradeAngle = angle;
            }
            InitializeGradetion();
        }

        /// <summary>
        /// Draws the angle dial and shows angle in angleLabel. The origin moves to the panel centre
        /// and each spoke is drawn from there to (-32, 0) before the drawing turns 15 degrees.
        /// Spoke 0 therefore points left, 90 up, 180 right and 270 down on screen, which is the
        /// layout the click handler's quadrants follow.
        /// </summary>
        public void RoundSelectDraw(int angle)
        {
            this.angleLabel.Text = angle.ToString();
            Pen pen = new Pen(Color.DarkGray, 1f);
            Pen selectedPen = new Pen(Color.Orange, 2f);
            Pen markPen = new Pen(Color.RoyalBlue, 2f);
            Brush brush = new SolidBrush(Color.Black);
            Brush coverBrush = new SolidBrush(this.roundSelectPanel.BackColor);
            Bitmap image = new Bitmap(this.roundSelectPanel.Width, this.roundSelectPanel.Height, PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.TranslateTransform(image.Width / 2, image.Height / 2);
            // Multiples of 45 are drawn blue and the spoke equal to angle orange; an angle that is
            // not one of 0, 15, …, 345, such as 360 or -15, highlights nothing.
            for (float i = 0f; i < 24f; i += 1f)
            {
                Pen spokePen;
                switch ((int)i * 15)
                {
                    case 0:
                    case 45:
                    case 90:
                    case 135:
                    case 180:
                    case 225:
                    case 270:
                    case 315:
                        spokePen = markPen;
                        break;

                    default:
                        spokePen = pen;
                        break;
                }
                if ((i * 15f) == angle)
                {
                    spokePen = selectedPen;
                }
                graphics.DrawLine(spokePen, 0, 0, -32, 0);
                graphics.RotateTransform(15f);
            }
            // After the reset, the discs use fixed coordinates centred on (32, 32). The 48-pixel
            // cover disc hides all but the outer 8 pixels of each 32-pixel spoke, and the black
            // disc sits inside it; they line up with the spokes only on a 64×64 panel.
            graphics.ResetTransform();
            graphics.FillEllipse(coverBrush, 8, 8, 48, 48);
            graphics.FillEllipse(brush, 16, 16, 32, 32);
            graphics.Dispose();
            pen.Dispose();
            selectedPen.Dispose();
            markPen.Dispose();
            brush.Dispose();
            coverBrush.Dispose();
            // The dial drawn before is let go; nothing else holds it.
            Image lastImage = this.roundSelectPanel.BackgroundImage;
            this.roundSelectPanel.BackgroundImage = image;
            if (lastImage != null)
            {
                lastImage.Dispose();
            }
        }

        /// <summary>
        /// Shows level out of segment as a bar on a 100×16 bitmap, and a level of 0 leaves the
        /// bitmap blank. Each step is barPictureBox.Width / segment pixels by integer division, so
        /// a 100-wide box with segment 10 and level 4 fills 40 pixels. Anything past 100 pixels is
        /// cut off, and segment must not be 0 once level is not 0.
        /// </summary>
        public void DrawBar()
        {
            Bitmap image = new Bitmap(100, 16);
            if (this.level == 0)
            {
                this.barPictureBox.Image = image;
            }
            else
            {
                int width = this.barPictureBox.Width / this.segment;
                Graphics graphics = Graphics.FromImage(image);
                Rectangle rect = new Rectangle(0, 0, width * this.level, 16);
                // An angle of 90 runs the gradient downwards, PaleTurquoise at the top to DimGray
                // at the bottom.
                LinearGradientBrush brush = new LinearGradientBrush(rect, Color.PaleTurquoise, Color.DimGray, 90f);
                graphics.FillRectangle(brush, rect);
                this.barPictureBox.Image = image;
                graphics.Dispose();
                brush.Dispose();
            }
        }

        /// <summary>
        /// Turns a grid position into a point in rect, using the layout PosSelectPanel_MouseClick
        /// assigns: 1 2 3 on top, 4 0 5 in the middle, 6 7 8 below. Columns sit at 1/3, 1/2 and 2/3
        /// of the width and rows at the same fractions of the height, so pos 3 in (0, 0, 300, 30)
        /// gives (200, 10). Any other pos returns the centre.
        /// </summary>
        public PointF SelectPosToPointF(int pos, RectangleF rect)
        {
            PointF point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
            switch (pos)
            {
                case 0:
                    point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 1:
                    point = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 3f));
                    break;

                case 2:
                    point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 3f));
                    break;

                case 3:
                    point = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 3f));
                    break;

                case 4:
                    point = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 2f));
                    break;

                case 5:
                    point = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 6:
                    point = new PointF(rect.Left + (rect.Width / 3f), rect.Top + ((rect.Height / 3f) * 2f));
                    break;

                case 7:
                    point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + ((rect.Height / 3f) * 2f));
                    break;

                case 8:
                    point = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + ((rect.Height / 3f) * 2f));
                    break;
            }
            return point;
        }

        /// <summary>
        /// Same layout and columns as SelectPosToPointF, but the rows sit at 1/5, 1/2 and 5/8 of
        /// the height. With height 40 the rows come out at 8, 20 and 25, so the bottom row lies
        /// closer to the middle than the top row does. Any other pos also returns the centre.
        /// </summary>
        public PointF SelectPosToPointF2(int pos, RectangleF rect)
        {
            PointF point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
            switch (pos)
            {
                case 0:
                    point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 1:
                    point = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 5f));
                    break;

                case 2:
                    point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 5f));
                    break;

                case 3:
                    point = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 5f));
                    break;

                case 4:
                    point = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 2f));
                    break;

                case 5:
                    point = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 6:
                    point = new PointF(rect.Left + (rect.Width / 3f), rect.Top + ((rect.Height / 8f) * 5f));
                    break;

                case 7:
                    point = new PointF(rect.Left + (rect.Width / 2f), rect.Top + ((rect.Height / 8f) * 5f));
                    break;

                case 8:
                    point = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + ((rect.Height / 8f) * 5f));
                    break;
            }
            return point;
        }

        /// <summary>
        /// Each click steps the angle read from angleLabel through the spokes under the clicked
        /// quadrant of the dial; int.Parse throws FormatException if the label does not hold an
        /// integer. A click exactly on a centre line matches no quadrant, so the angle is stored
        /// and redrawn unchanged.
        /// </summary>
        private void RoundSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            int angle = int.Parse(this.angleLabel.Text);
            // Bottom-left covers 270 to 345: any lower angle jumps to 270, otherwise it adds 15,
            // and 345 steps on to 0.
            if ((e.X < (this.roundSelectPanel.Width / 2)) && (e.Y > (this.roundSelectPanel.Height / 2)))
            {
                if (angle < 270)
                {
                    angle = 270;
                }
                else
                {
                    angle += 15;
                }
                if (angle > 345)
                {
                    angle = 0;
                }
            }
            // Top-right cycles 90 to 180: lower angles jump to 90, and anything past 180 after the
            // step returns to 90.
            if ((e.X > (this.roundSelectPanel.Width / 2)) && (e.Y < (this.roundSelectPanel.Height / 2)))
            {
                if (angle < 90)
                {
                    angle = 90;
                }
                else
                {
                    angle += 15;
                }
                if (angle > 180)
                {
                    angle = 90;
                }
            }
            // Top-left cycles 0 to 90: angles 0 to 75 add 15, and anything above 75, 90 included,
            // returns to 0.
            if ((e.X < (this.roundSelectPanel.Width / 2)) && (e.Y < (this.roundSelectPanel.Height / 2)))
            {
                if (angle > 75)
                {
                    angle = 0;
                }
                else
                {
                    angle += 15;
                }
            }
            // Bottom-right cycles 180 to 270: angles above 255 return to 180, and others add 15
            // and are lifted to 180 if still below it, so 30 becomes 180.
            if ((e.X > (this.roundSelectPanel.Width / 2)) && (e.Y > (this.roundSelectPanel.Height / 2)))
            {
                if (angle > 255)
                {
                    angle = 180;
                }
                else
                {
                    angle += 15;
                }
                if (angle < 180)
                {
                    angle = 180;
                }
            }
            this.angleLabel.Text = angle.ToString();
            if (selectFace <= 1)
            {
                tapeData.gradeAngle = angle;
            }
            else
            {
                tapeData.underGradeAngle = angle;
            }
            RoundSelectDraw(angle);
            InitializeGradetion();
        }

        /// <summary>
        /// Finds the clicked cell of the 3×3 grid and stores its position number: top row 1 2 3,
        /// middle 4 0 5, bottom 6 7 8. Cell sizes use integer division, so on a 100-wide panel with
        /// 33-pixel cells a click at x 99 gives column 3. That matches no cell and leaves pos at 0,
        /// the centre. A panel under 3 pixels in either direction makes a cell size 0 and the
        /// division throws.
        /// </summary>
        private void PosSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            int pos = 0;
            int width = this.posSelectPanel.Width / 3;
            int height = this.posSelectPanel.Height / 3;
            int column = e.X / width;
            int row = e.Y / height;
            if ((column == 0) && (row == 0))
            {
                pos = 1;
            }
            if ((column == 1) && (row == 0))
            {
                pos = 2;
            }
            if ((column == 2) && (row == 0))
            {
                pos = 3;
            }
            if ((column == 0) && (row == 1))
            {
                pos = 4;
            }
            if ((column == 1) && (row == 1))
            {
                pos = 0;
            }
            if ((column == 2) && (row == 1))
            {
                pos = 5;
            }
            if ((column == 0) && (row == 2))
            {
                pos = 6;
            }
            if ((column == 1) && (row == 2))
            {
                pos = 7;
            }
            if ((column == 2) && (row == 2))
            {
                pos = 8;
            }
            if (selectFace <= 1)
            {
                tapeData.gradePost = pos;
            }
            else
            {
                tapeData.underGradePost = pos;
            }
            GridSelectPosDraw(pos);
            InitializeGradetion();
        }

        /// <summary>
        /// Shows pos in gradetionPosLabel and draws the grid with the chosen cell filled orange,
        /// using the same numbering as PosSelectPanel_MouseClick. A pos outside 0 to 8 leaves x and
        /// y at 0 and fills the top-left cell, the same as pos 1.
        /// </summary>
        public void GridSelectPosDraw(int pos)
        {
            this.gradetionPosLabel.Text = pos.ToString();
            Bitmap image = new Bitmap(this.posSelectPanel.Width, this.posSelectPanel.Height, PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(image);
            Pen pen = new Pen(Color.Black);
            Brush brush = new SolidBrush(Color.Orange);
            float x = 0f;
            float y = 0f;
            switch (pos)
            {
                case 0:
                    x = this.posSelectPanel.Width / 3;
                    y = this.posSelectPanel.Height / 3;
                    break;

                case 1:
                    x = 0f;
                    y = 0f;
                    break;

                case 2:
                    x = this.posSelectPanel.Width / 3;
                    y = 0f;
                    break;

                case 3:
                    x = (this.posSelectPanel.Width / 3) * 2;
                    y = 0f;
                    break;

                case 4:
                    x = 0f;
                    y = this.posSelectPanel.Height / 3;
                    break;

                case 5:
                    x = (this.posSelectPanel.Width / 3) * 2;
                    y = this.posSelectPanel.Height / 3;
                    break;

                case 6:
                    x = 0f;
                    y = (this.posSelectPanel.Height / 3) * 2;
                    break;

                case 7:
                    x = this.posSelectPanel.Width / 3;
                    y = (this.posSelectPanel.Height / 3) * 2;
                    break;

                case 8:
                    x = (this.posSelectPanel.Width / 3) * 2;
                    y = (this.posSelectPanel.Height / 3) * 2;
                    break;
            }
            RectangleF rect = new RectangleF(x, y, this.posSelectPanel.Width / 3, this.posSelectPanel.Height / 3);
            graphics.FillRectangle(brush, rect);
            // Lines step by a third of the panel size from 0; a panel under 3 pixels in either
            // direction makes that step 0 and the loop never ends.
            for (int i = 0; i <= this.posSelectPanel.Width; i += this.posSelectPanel.Width / 3)
            {
                graphics.DrawLine(pen, i, 0, i, this.posSelectPanel.Height);
            }
            for (int j = 0; j <= this.posSelectPanel.Height; j += this.posSelectPanel.Height / 3)
            {
                graphics.DrawLine(pen, 0, j, this.posSelectPanel.Width, j);
            }
            // The grid drawn before is let go; nothing else holds it.
            Image lastImage = this.posSelectPanel.BackgroundImage;
            this.posSelectPanel.BackgroundImage = image;
            if (lastImage != null)
            {
                lastImage.Dispose();
            }
            graphics.Dispose();
            pen.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Acts only while the button is checked: it stores type 1, resets the position to 0 and
        /// swaps the dial for the position grid.
        /// </summary>
        private void CenterRadioButton_Click(object sender, EventArgs e)
        {
            if (centerRadioButton.Checked)
            {
                if (selectFace <= 1)
                {
                    tapeData.gradeType = 1;
                    tapeData.gradePost = 0;
                }
                else
                {
                    tapeData.underGradeType = 1;
                    tapeData.underGradePost = 0;
                }

                this.roundSelectPanel.Visible = false;
                this.posSelectPanel.Visible = true;
                GridSelectPosDraw(0);
                InitializeGradetion();
            }
        }

        /// <summary>
        /// Over stores type 0 and symmetry below stores type 2. Both reset the angle to 0 and show
        /// the dial instead of the grid, so switching between them also drops the chosen angle.
        /// </summary>
        private void OverRadioButton_Click(object sender, EventArgs e)
        {
            if (overRadioButton.Checked)
            {
                if (selectFace <= 1)
                {
                    tapeData.gradeType = 0;
                    tapeData.gradeAngle = 0;
                }
                else
                {
                    tapeData.underGradeType = 0;
                    tapeData.underGradeAngle = 0;
                }

                this.roundSelectPanel.Visible = true;
                this.posSelectPanel.Visible = false;
                RoundSelectDraw(0);
                InitializeGradetion();
            }
        }

        /// <summary>
        /// Same steps as OverRadioButton_Click except that the stored type is 2.
        /// </summary>
        private void SymetoryRadioButton_Click(object sender, EventArgs e)
        {
            if (this.symetoryRadioButton.Checked)
            {
                if (selectFace <= 1)
                {
                    tapeData.gradeType = 2;
                    tapeData.gradeAngle = 0;
                }
                else
                {
                    tapeData.underGradeType = 2;
                    tapeData.underGradeAngle = 0;
                }

                this.roundSelectPanel.Visible = true;
                this.posSelectPanel.Visible = false;
                RoundSelectDraw(0);
                InitializeGradetion();
            }
        }
    }
}
