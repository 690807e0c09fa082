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
        /// Copies the stored settings of the face picked in faceList into the controls. Faces 0 and
        /// 1 share the pattern and gradient fields; only face 2 reads the under* fields.
        /// </summary>
        public void DataToObject()
        {
            selectFace = faceList.SelectedIndex;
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
            lineColorPanel.BackColor = Color.FromArgb((int)tapeData.lineColorPanel_R, (int)tapeData.lineColorPanel_G, (int)tapeData.lineColorPanel_B);
            allColorPanel.BackColor = Color.FromArgb((int)tapeData.allFaceColorPanel_R, (int)tapeData.allFaceColorPanel_G, (int)tapeData.allFaceColorPanel_B);

            if (selectFace == 0)
            {
                paintCheck.Checked = tapeData.paintEnabled;
                pattCheck.Checked = tapeData.patternEnabled;

                // パターン設定
                TrackBarFromPattSize(tapeData.pattSize);
                DrawBar(); // pattSize変更に伴うBarPictureBox更新が必要

                // The stored rotation has the opposite sign to the control, so it is negated on
                // the way in.
                rotateUpDown.Value = (decimal)(tapeData.pattRotate * -1);
                patternColor1Panel.BackColor = Color.FromArgb((int)tapeData.patternColor1Panel_A, (int)tapeData.patternColor1Panel_R, (int)tapeData.patternColor1Panel_G, (int)tapeData.patternColor1Panel_B);
                patternColor2Panel.BackColor = Color.FromArgb((int)tapeData.patternColor2Panel_R, (int)tapeData.patternColor2Panel_G, (int)tapeData.patternColor2Panel_B);

                // OVSelect must be set before PatChenge, because PatChenge draws the pattern
                // preview for the face it names: false for the upper faces, true for face 2.
                OVSelect = false;
                PatChenge();
                // The new preview is kept so it can be restored later. Face 2 stores it in
                // BackgroundImage instead of Image.
                backupPattBox.Image = patternImgBox.BackgroundImage;

                // グラデーション設定
                gradeCheck.Checked = tapeData.gradeEnabled;

                // gradeType 0 is the angled "over" gradient, 1 is centred and 2 is symmetric. Any
                // other value leaves the radio buttons as they were.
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
                gradetionColor1Panel.BackColor = Color.FromArgb((int)tapeData.gradeColor1Panel_R, (int)tapeData.gradeColor1Panel_G, (int)tapeData.gradeColor1Panel_B);
                gradetionColor2Panel.BackColor = Color.FromArgb((int)tapeData.gradeColor2Panel_R, (int)tapeData.gradeColor2Panel_G, (int)tapeData.gradeColor2Panel_B);
                // The dial and the grid are both redrawn, so either one shows the stored value
                // when the gradient type switches panels.
                RoundSelectDraw(tapeData.gradeAngle);
                GridSelectPosDraw(tapeData.gradePost);
                InitializeGradetion();
                PatChenge();
            }
            // Face 1 reads its own paint, pattern and gradient switches and its own face colour.
            // Pattern size, rotation, colours and gradient values come from the same fields as
            // face 0.
            if (selectFace == 1)
            {
                paintCheck.Checked = tapeData.overPaintEnabled;
                pattCheck.Checked = tapeData.overPattEnabled;

                // パターン設定
                TrackBarFromPattSize(tapeData.pattSize);
                DrawBar();

                rotateUpDown.Value = (decimal)(tapeData.pattRotate * -1);
                angleLabel.Text = rotateUpDown.Value.ToString();

                patternColor1Panel.BackColor = Color.FromArgb((int)tapeData.patternColor1Panel_A, (int)tapeData.patternColor1Panel_R, (int)tapeData.patternColor1Panel_G, (int)tapeData.patternColor1Panel_B);
                patternColor2Panel.BackColor = Color.FromArgb((int)tapeData.patternColor2Panel_R, (int)tapeData.patternColor2Panel_G, (int)tapeData.patternColor2Panel_B);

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
                gradetionColor1Panel.BackColor = Color.FromArgb((int)tapeData.gradeColor1Panel_R, (int)tapeData.gradeColor1Panel_G, (int)tapeData.gradeColor1Panel_B);
                gradetionColor2Panel.BackColor = Color.FromArgb((int)tapeData.gradeColor2Panel_R, (int)tapeData.gradeColor2Panel_G, (int)tapeData.gradeColor2Panel_B);
                RoundSelectDraw(tapeData.gradeAngle);
                GridSelectPosDraw(tapeData.gradePost);
                InitializeGradetion();
                // Only face 1 loads overColorPanel.
                overColorPanel.BackColor = Color.FromArgb((int)tapeData.overFaceColorPanel_R, (int)tapeData.overFaceColorPanel_G, (int)tapeData.overFaceColorPanel_B);
            }
            // Face 2 reads only under* fields.
            if (selectFace == 2)
            {
                paintCheck.Checked = tapeData.underPaintEnabled;
                pattCheck.Checked = tapeData.underPatternEnabled;

                // パターン設定
                TrackBarFromPattSize(tapeData.underPattSize);
                DrawBar();

                rotateUpDown.Value = (decimal)(tapeData.underPattRotate * -1);
                angleLabel.Text = rotateUpDown.Value.ToString();

                patternColor1Panel.BackColor = Color.FromArgb((int)tapeData.underPatternColor1Panel_A, (int)tapeData.underPatternColor1Panel_R, (int)tapeData.underPatternColor1Panel_G, (int)tapeData.underPatternColor1Panel_B);
                patternColor2Panel.BackColor = Color.FromArgb((int)tapeData.underPatternColor2Panel_R, (int)tapeData.underPatternColor2Panel_G, (int)tapeData.underPatternColor2Panel_B);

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
                gradetionColor1Panel.BackColor = Color.FromArgb((int)tapeData.underGradeColor1Panel_R, (int)tapeData.underGradeColor1Panel_G, (int)tapeData.underGradeColor1Panel_B);
                gradetionColor2Panel.BackColor = Color.FromArgb((int)tapeData.underGradeColor2Panel_R, (int)tapeData.underGradeColor2Panel_G, (int)tapeData.underGradeColor2Panel_B);
                RoundSelectDraw(tapeData.underGradeAngle);
                GridSelectPosDraw(tapeData.underGradePost);
                InitializeGradetion();
                // PatChenge runs again after the gradient is set, while OVSelect is still true, so
                // the preview shows face 2.
                PatChenge(); // OVSelect=trueのロジックで更新
            }

            picRadioButton.Checked = tapeData.PicEnabled;
            strCheck.Checked = tapeData.StrEnabled;
            frameCheck.Checked = tapeData.StrFrameEnabled;
            shadowCheck.Checked = tapeData.StrShadowEnabled;
            shadowNumeric.Value = (decimal)tapeData.StrShadowDot;
        }

        /// <summary>
        /// Builds the bands used to split the tape across its width: halves, a top third over the
        /// lower two thirds, and the top two thirds over the bottom third. For example, width 30
        /// gives a third band of 0–10 over 10–30, and a thirds band of 0–20 over 20–30. The *Tape*
        /// variants span tapeSizeF.Width instead of tapeData.length.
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
        /// Each scroll step is 15°, so 24 steps make a full turn. Stepping below 0 wraps to step 23
        /// (345°), and reaching 24 wraps back to 0.
        /// </summary>
        private void HScrollBar_ValueChanged(object sender, EventArgs e)
        {
            int value = this.hScrollBar.Value;
            int num2 = value * 15;
            this.angleLabel.Text = num2.ToString();
            RoundSelectDraw(num2);
            if (value < 0)
            {
                num2 = 345;
                this.angleLabel.Text = num2.ToString();
                RoundSelectDraw(num2);
                this.hScrollBar.Value = 0x17;
            }
            if (value == -1)
            {
                num2 = 345;
                this.angleLabel.Text = num2.ToString();
                RoundSelectDraw(num2);
                this.hScrollBar.Value = 0x17;
            }
            if (value == 0x18)
            {
                num2 = 0;
                this.angleLabel.Text = num2.ToString();
                RoundSelectDraw(num2);
                this.hScrollBar.Value = 0;
            }
            // Faces 0 and 1 share gradeAngle; face 2 has its own, as with the dial.
            if (!(selectFace > 1))
            {
                tapeData.gradeAngle = num2;
            }
            else
            {
                tapeData.underGradeAngle = num2;
            }
            InitializeGradetion();
        }

        /// <summary>
        /// Draws 24 spokes, one every 15°. Spokes at multiples of 45° are blue, and the spoke equal
        /// to angle is orange. An angle that is not a multiple of 15 highlights nothing.
        /// </summary>
        public void RoundSelectDraw(int angle)
        {
            this.angleLabel.Text = angle.ToString();
            new Pen(Color.DarkGray, 1f);
            Pen pen = new Pen(Color.DarkGray, 1f);
            Pen pen2 = new Pen(Color.Orange, 2f);
            Pen pen3 = new Pen(Color.RoyalBlue, 2f);
            Brush brush = new SolidBrush(Color.Black);
            Brush brush2 = new SolidBrush(this.roundSelectPanel.BackColor);
            Bitmap image = new Bitmap(this.roundSelectPanel.Width, this.roundSelectPanel.Height, PixelFormat.Format32bppArgb);
            Graphics graphics = Graphics.FromImage(image);
            // Spokes are drawn from the bitmap centre, and the first spoke points left at 0°. Each
            // RotateTransform turns the next spoke 15° further.
            graphics.TranslateTransform((float)(image.Width / 2), (float)(image.Height / 2));
            for (float i = 0f; i < 24f; i += 1f)
            {
                Pen pen4;
                switch (((int)i * 0xf))
                {
                    case 0:
                    case 0x2d:
                    case 90:
                    case 0x87:
                    case 180:
                    case 0xe1:
                    case 270:
                    case 0x13b:
                        pen4 = pen3;
                        break;

                    default:
                        pen4 = pen;
                        break;
                }
                if ((i * 15f) == angle)
                {
                    pen4 = pen2;
                }
                graphics.DrawLine(pen4, 0, 0, -32, 0);
                graphics.RotateTransform(15f);
            }
            graphics.ResetTransform();
            // The cover discs use fixed coordinates centred at (32,32), so they line up with the
            // spokes only when the panel is 64 pixels square. The outer disc, 48 wide, in the
            // panel colour leaves only the spoke tips visible. The inner black disc is 32 wide.
            graphics.FillEllipse(brush2, 8, 8, 0x30, 0x30);
            graphics.FillEllipse(brush, 0x10, 0x10, 0x20, 0x20);
            graphics.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            brush.Dispose();
            brush2.Dispose();
            // The dial drawn before is let go; nothing else holds it.
            Image lastImage = this.roundSelectPanel.BackgroundImage;
            this.roundSelectPanel.BackgroundImage = image;
            if (lastImage != null)
            {
                lastImage.Dispose();
            }
        }

        /// <summary>
        /// Fills level segments of the size bar, each barPictureBox.Width / segment pixels wide,
        /// with integer division. For example, a width of 100 and 5 segments at level 3 fill 60
        /// pixels. Level 0 shows an empty bitmap.
        /// </summary>
        public void DrawBar()
        {
            Bitmap image = new Bitmap(100, 0x10);
            if (this.level == 0)
            {
                this.barPictureBox.Image = image;
            }
            else
            {
                Color paleTurquoise = Color.PaleTurquoise;
                int width = this.barPictureBox.Width / this.segment;
                Graphics graphics = Graphics.FromImage(image);
                Rectangle rect = new Rectangle(0, 0, width * this.level, 0x10);
                // An angle of 90° runs the shading from top to bottom.
                LinearGradientBrush brush = new LinearGradientBrush(rect, paleTurquoise, Color.DimGray, 90f);
                graphics.FillRectangle(brush, rect);
                this.barPictureBox.Image = image;
                graphics.Dispose();
                brush.Dispose();
            }
        }

        /// <summary>
        /// Maps a grid position to a point in rect. 0 is the centre, and 1 to 8 run row by row
        /// around it, skipping the centre. Row and column lines sit at 1/3, 1/2 and 2/3. An unknown
        /// pos falls back to the centre. For example, rect 300×90 with pos 3 gives (200,30).
        /// </summary>
        public PointF SelectPosToPointF(int pos, RectangleF rect)
        {
            PointF tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
            switch (pos)
            {
                case 0:
                    tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 1:
                    tf = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 3f));
                    break;

                case 2:
                    tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 3f));
                    break;

                case 3:
                    tf = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 3f));
                    break;

                case 4:
                    tf = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 2f));
                    break;

                case 5:
                    tf = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 6:
                    tf = new PointF(rect.Left + (rect.Width / 3f), rect.Top + ((rect.Height / 3f) * 2f));
                    break;

                case 7:
                    tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + ((rect.Height / 3f) * 2f));
                    break;

                case 8:
                    tf = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + ((rect.Height / 3f) * 2f));
                    break;
            }
            return tf;
        }

        /// <summary>
        /// Same layout as SelectPosToPointF, but rows sit at 1/5, 1/2 and 5/8 of the height. For
        /// example, a height of 80 puts the rows at 16, 40 and 50.
        /// </summary>
        public PointF SelectPosToPointF2(int pos, RectangleF rect)
        {
            PointF tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
            switch (pos)
            {
                case 0:
                    tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 1:
                    tf = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 5f));
                    break;

                case 2:
                    tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + (rect.Height / 5f));
                    break;

                case 3:
                    tf = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 5f));
                    break;

                case 4:
                    tf = new PointF(rect.Left + (rect.Width / 3f), rect.Top + (rect.Height / 2f));
                    break;

                case 5:
                    tf = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + (rect.Height / 2f));
                    break;

                case 6:
                    tf = new PointF(rect.Left + (rect.Width / 3f), rect.Top + ((rect.Height / 8f) * 5f));
                    break;

                case 7:
                    tf = new PointF(rect.Left + (rect.Width / 2f), rect.Top + ((rect.Height / 8f) * 5f));
                    break;

                case 8:
                    tf = new PointF(rect.Left + ((rect.Width / 3f) * 2f), rect.Top + ((rect.Height / 8f) * 5f));
                    break;
            }
            return tf;
        }

        /// <summary>
        /// Each quadrant click steps the angle by 15° within that quadrant's range. Upper-left runs
        /// 0–90, upper-right 90–180, lower-right 180–270 and lower-left 270–345, then wraps to 0.
        /// An angle outside the clicked quadrant jumps to that quadrant's start. A click exactly on
        /// a centre line matches no quadrant and leaves the angle unchanged.
        /// </summary>
        private void RoundSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            // The current angle is read back from the label, so the label must always hold an
            // integer. RoundSelectDraw keeps it that way.
            int num = int.Parse(this.angleLabel.Text);
            if ((e.X < (this.roundSelectPanel.Width / 2)) && (e.Y > (this.roundSelectPanel.Height / 2)))
            {
                if (num < 0x10e)
                {
                    num = 270;
                }
                else
                {
                    num += 15;
                }
                if (num > 345)
                {
                    num = 0;
                }
            }
            if ((e.X > (this.roundSelectPanel.Width / 2)) && (e.Y < (this.roundSelectPanel.Height / 2)))
            {
                if (num < 90)
                {
                    num = 90;
                }
                else
                {
                    num += 15;
                }
                if (num > 180)
                {
                    num = 90;
                }
            }
            if ((e.X < (this.roundSelectPanel.Width / 2)) && (e.Y < (this.roundSelectPanel.Height / 2)))
            {
                if (num > 75)
                {
                    num = 0;
                }
                else
                {
                    num += 15;
                }
            }
            if ((e.X > (this.roundSelectPanel.Width / 2)) && (e.Y > (this.roundSelectPanel.Height / 2)))
            {
                if (num > 0xff)
                {
                    num = 180;
                }
                else
                {
                    num += 15;
                }
                if (num < 180)
                {
                    num = 180;
                }
            }
            this.angleLabel.Text = num.ToString();
            // Faces 0 and 1 share gradeAngle; face 2 has its own.
            if (!(selectFace > 1))
            {
                tapeData.gradeAngle = num;
            }
            else
            {
                tapeData.underGradeAngle = num;
            }
            RoundSelectDraw(num);
            InitializeGradetion();
        }

        /// <summary>
        /// Turns the clicked 3×3 cell into the same position codes that SelectPosToPointF uses. A
        /// click past the last whole cell, caused by the integer division, matches no case and
        /// keeps 0, the centre.
        /// </summary>
        private void PosSelectPanel_MouseClick(object sender, MouseEventArgs e)
        {
            int num = 0;
            int width = this.posSelectPanel.Width / 3;
            int height = this.posSelectPanel.Height / 3;
            int num4 = e.X / width;
            int num5 = e.Y / height;
            if ((num4 == 0) && (num5 == 0))
            {
                num = 1;
            }
            if ((num4 == 1) && (num5 == 0))
            {
                num = 2;
            }
            if ((num4 == 2) && (num5 == 0))
            {
                num = 3;
            }
            if ((num4 == 0) && (num5 == 1))
            {
                num = 4;
            }
            if ((num4 == 1) && (num5 == 1))
            {
                num = 0;
            }
            if ((num4 == 2) && (num5 == 1))
            {
                num = 5;
            }
            if ((num4 == 0) && (num5 == 2))
            {
                num = 6;
            }
            if ((num4 == 1) && (num5 == 2))
            {
                num = 7;
            }
            if ((num4 == 2) && (num5 == 2))
            {
                num = 8;
            }
            // Faces 0 and 1 share gradePost; face 2 has its own.
            if (!(selectFace > 1))
            {
                tapeData.gradePost = num;
            }
            else
            {
                tapeData.underGradePost = num;
            }
            GridSelectPosDraw(num);
            InitializeGradetion();
        }

        /// <summary>
        /// Highlights the cell for pos, with the same code layout as the click handler, then draws
        /// the grid lines on top. Cell sizes use integer division of the panel size.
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
            RectangleF rect = new RectangleF(x, y, (float)(this.posSelectPanel.Width / 3), (float)(this.posSelectPanel.Height / 3));
            graphics.FillRectangle(brush, rect);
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
        /// Choosing a centred gradient swaps the angle dial for the position grid and shows
        /// position 0.
        /// </summary>
        private void CenterRadioButton_Click(object sender, EventArgs e)
        {
            if (centerRadioButton.Checked)
            {
                if (!(selectFace > 1))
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
        /// Choosing the angled gradient shows the dial again and redraws it at 0°.
        /// </summary>
        private void OverRadioButton_Click(object sender, EventArgs e)
        {
            if (overRadioButton.Checked)
            {
                if (!(selectFace > 1))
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
        /// A symmetric gradient also uses the angle dial, which is redrawn at 0°.
        /// </summary>
        private void SymetoryRadioButton_Click(object sender, EventArgs e)
        {
            if (this.symetoryRadioButton.Checked)
            {
                if (!(selectFace > 1))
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
