/*
 * Keeps the tape's fill style in step between the face list, the style check boxes and the enabled
 * flags in tapeData. Face index 0 is the whole face, 1 the upper layer and 2 the lower layer of a
 * two-tone tape. Each style click handler calls ResetCheck, sets the chosen layer's flag and then
 * PaintSelectSet, which turns the flags into a paintSelect code and ticks the matching box. A face
 * list change runs the same PaintSelectSet, then DataToObject, and restores the pattern preview
 * from backupPattBox, which holds two tiles: Image for faces 0 and 1, BackgroundImage for face 2.
 * Two helpers convert pattern scale 0.2 to 0.7 in 0.05 steps to track bar levels 0 to 10 and back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Tape
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 面リストが変更されたときの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FaceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            selectFace = faceList.SelectedIndex;
            // PaintSelectSet runs before DataToObject, which therefore sees the paintSelect code
            // and enabled flags as PaintSelectSet left them.
            PaintSelectSet();
            //全て
            if (allRadioButton.Checked)
            {
                // In "all" mode only the whole-face entry stays selected, whichever entry was
                // clicked.
                faceList.SelectedIndex = 0;
            }

            DataToObject();
            // The preview is refreshed when the whole face or the lower layer uses a pattern; an
            // upper-layer pattern alone (overPattEnabled) does not enter this block.
            if (tapeData.patternEnabled || tapeData.underPatternEnabled)
            {
                PatChenge();
                DrawBar();

                // Index 2 is the lower layer, so its tile comes from backupPattBox.BackgroundImage
                // and its angle from underPattRotate; indices 0 and 1 use the Image slot and
                // pattRotate. The up-down shows the stored angle negated, so a stored 30 appears
                // as -30.
                if (selectFace > 1)
                {
                    patternImgBox.BackgroundImage = backupPattBox.BackgroundImage;
                    rotateUpDown.Value = (decimal)tapeData.underPattRotate * -1;
                }
                else
                {
                    patternImgBox.BackgroundImage = backupPattBox.Image;
                    rotateUpDown.Value = (decimal)tapeData.pattRotate * -1;
                }
            }
        }

        /// <summary>
        /// Turns the selected face and its enabled flags into a paintSelect code and ticks the one
        /// style box that goes with it. Codes 0, 1 and 2 are whole-face paint, gradation and
        /// pattern; two-tone codes are 4 + 3 × upper style + lower style, with paint 0, gradation 1
        /// and pattern 2, so an upper gradation over a lower pattern gives 4 + 3 + 2 = 9. Faces 1
        /// and 2 change nothing unless the two-tone button is checked, and any other index leaves
        /// everything untouched.
        /// </summary>
        private void PaintSelectSet()
        {
            //面のインデックス
            selectFace = faceList.SelectedIndex;
            switch (selectFace)
            {
                // ResetCheck clears paintEnabled, gradeEnabled and patternEnabled, and the branch
                // that fires sets its own flag again. The later flag tests read false, so only the
                // first enabled style (paint, then gradation, then pattern) is applied. Back from
                // two-tone no whole-face flag is left, and plain paint is taken.
                case 0:
                    //全て
                    if ((tapeData.paintEnabled || tapeData.paintSelect > 3 && !tapeData.gradeEnabled && !tapeData.patternEnabled) && allRadioButton.Checked)
                    {
                        tapeData.paintSelect = 0;
                        ResetCheck();
                        paintCheck.Checked = true;
                        tapeData.paintEnabled = true;
                    }
                    if (tapeData.gradeEnabled && allRadioButton.Checked)
                    {
                        tapeData.paintSelect = 1;
                        ResetCheck();
                        gradeCheck.Checked = true;
                        tapeData.gradeEnabled = true;
                        InitializeGradetion();
                    }
                    if (tapeData.patternEnabled && allRadioButton.Checked)
                    {
                        tapeData.paintSelect = 2;
                        ResetCheck();
                        pattCheck.Checked = true;
                        tapeData.patternEnabled = true;
                    }
                    // Each earlier branch calls ResetCheck, which also clears PicEnabled, so the
                    // picture branch fires only when none of them did; unlike them it does not
                    // require the "all" button.
                    if (tapeData.PicEnabled)
                    {
                        ResetCheck();
                        picRadioButton.Checked = true;
                        tapeData.PicEnabled = true;
                    }
                    break;
                case 1:
                    //二層目があるとき
                    if (tapeData.overPaintEnabled && twotoneRadioButton.Checked)
                    {
                        //下がベタ
                        if (tapeData.underPaintEnabled)
                        {
                            tapeData.paintSelect = 4;
                        }
                        //下がグラデ
                        if (tapeData.underGradeEnabled)
                        {
                            tapeData.paintSelect = 5;
                        }
                        //下がパターン
                        if (tapeData.underPatternEnabled)
                        {
                            tapeData.paintSelect = 6;
                        }
                        // ResetCheck also drops the whole-face flags, so choosing face 1 in
                        // two-tone mode leaves no whole-face style enabled.
                        ResetCheck();
                        paintCheck.Checked = true;
                    }
                    if (tapeData.overGradeEnabled && twotoneRadioButton.Checked)
                    {
                        //下がベタ
                        if (tapeData.underPaintEnabled)
                        {
                            tapeData.paintSelect = 7;
                        }
                        //下がグラデ
                        if (tapeData.underGradeEnabled)
                        {
                            tapeData.paintSelect = 8;
                        }
                        //下がパターン
                        if (tapeData.underPatternEnabled)
                        {
                            tapeData.paintSelect = 9;
                        }
                        ResetCheck();
                        gradeCheck.Checked = true;
                        InitializeGradetion();
                    }
                    if (tapeData.overPattEnabled && twotoneRadioButton.Checked)
                    {
                        //下がベタ
                        if (tapeData.underPaintEnabled)
                        {
                            tapeData.paintSelect = 10;
                        }
                        //下がグラデ
                        if (tapeData.underGradeEnabled)
                        {
                            tapeData.paintSelect = 11;
                        }
                        //下がパターン
                        if (tapeData.underPatternEnabled)
                        {
                            tapeData.paintSelect = 12;
                        }
                        ResetCheck();
                        pattCheck.Checked = true;
                    }
                    break;
                case 2:
                    //下層が塗りで二層目ジュりがあるとき
                    if (tapeData.underPaintEnabled && twotoneRadioButton.Checked)
                    {
                        //上がべた
                        if (tapeData.overPaintEnabled)
                        {
                            tapeData.paintSelect = 4;
                        }
                        //上がグラデ
                        if (tapeData.overGradeEnabled)
                        {
                            tapeData.paintSelect = 7;
                        }
                        //上がパターン
                        if (tapeData.overPattEnabled)
                        {
                            tapeData.paintSelect = 10;
                        }
                        ResetCheck();
                        paintCheck.Checked = true;
                    }
                    if (tapeData.underGradeEnabled && twotoneRadioButton.Checked)
                    {
                        //上がベタ
                        if (tapeData.overPaintEnabled)
                        {
                            tapeData.paintSelect = 5;
                        }
                        //上がグラデ
                        if (tapeData.overGradeEnabled)
                        {
                            tapeData.paintSelect = 8;
                        }
                        //上がパターン
                        if (tapeData.overPattEnabled)
                        {
                            tapeData.paintSelect = 11;
                        }
                        ResetCheck();
                        gradeCheck.Checked = true;
                        InitializeGradetion();
                    }
                    if (tapeData.underPatternEnabled && twotoneRadioButton.Checked)
                    {
                        //上がベタ
                        if (tapeData.overPaintEnabled)
                        {
                            tapeData.paintSelect = 6;
                        }
                        //上がグラデ
                        if (tapeData.overGradeEnabled)
                        {
                            tapeData.paintSelect = 9;
                        }
                        //上がパターン
                        if (tapeData.overPattEnabled)
                        {
                            tapeData.paintSelect = 12;
                        }
                        ResetCheck();
                        pattCheck.Checked = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears all style check boxes and the whole-face enabled flags. The upper and lower layer
        /// flags, and the text box with StrEnabled, are left as they are.
        /// </summary>
        private void ResetCheck()
        {
            paintCheck.Checked = false;
            gradeCheck.Checked = false;
            pattCheck.Checked = false;
            picRadioButton.Checked = false;
            // Leaving an active paint or line tool: both modes are dropped and both buttons go
            // back to white, even when only one of them was on.
            if (paintWork || lineWork)
            {
                paintWork = false;
                paintButton.BackColor = Color.White;
                lineWork = false;
                lineButton.BackColor = Color.White;
            }
            tapeData.paintEnabled = false;
            tapeData.gradeEnabled = false;
            tapeData.patternEnabled = false;
            tapeData.PicEnabled = false;
        }

        /// <summary>
        /// Makes plain paint the style of the selected face and then recomputes the code through
        /// PaintSelectSet.
        /// </summary>
        private void PaintCheck_Click(object sender, EventArgs e)
        {
            // ResetCheck comes first, so the box ticked next is the only one left checked. For
            // face 1 or 2 the other two styles of that layer are switched off as well, leaving one
            // style per layer.
            ResetCheck();
            paintCheck.Checked = true;
            selectFace = faceList.SelectedIndex;
            switch (selectFace)
            {
                case 0:
                    tapeData.paintEnabled = true;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    break;
                case 1:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    tapeData.overPaintEnabled = true;
                    tapeData.overGradeEnabled = false;
                    tapeData.overPattEnabled = false;
                    break;
                case 2:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    tapeData.underPaintEnabled = true;
                    tapeData.underGradeEnabled = false;
                    tapeData.underPatternEnabled = false;
                    break;
            }
            //表示設定
            PaintSelectSet();
        }

        /// <summary>
        /// Same sequence as PaintCheck_Click for gradation; the shape radio buttons are synced
        /// before PaintSelectSet, whose gradation branch then calls InitializeGradetion.
        /// </summary>
        private void GradeCheck_Click(object sender, EventArgs e)
        {
            ResetCheck();
            gradeCheck.Checked = true;
            selectFace = faceList.SelectedIndex;
            switch (selectFace)
            {
                case 0:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = true;
                    tapeData.patternEnabled = false;
                    // The whole face and the upper layer both take their gradation shape from
                    // gradeType; only the lower layer reads underGradeType.
                    GradeTypeToObject(tapeData.gradeType);
                    break;
                case 1:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    tapeData.overPaintEnabled = false;
                    tapeData.overGradeEnabled = true;
                    tapeData.overPattEnabled = false;
                    GradeTypeToObject(tapeData.gradeType);
                    break;
                case 2:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    tapeData.underPaintEnabled = false;
                    tapeData.underGradeEnabled = true;
                    tapeData.underPatternEnabled = false;
                    GradeTypeToObject(tapeData.underGradeType);
                    break;
            }
            //表示設定
            PaintSelectSet();
        }
        /// <summary>
        /// グラデが変更された時、それぞれのグラデの面情報をラジオボタンに同期させる
        /// </summary>
        /// <param name="gradeType"></param>
        public void GradeTypeToObject(int gradeType)
        {
            // 0 selects overRadioButton, 1 centerRadioButton and 2 symetoryRadioButton; any other
            // value changes no button.
            switch (gradeType)
            {
                case 0:
                    overRadioButton.Checked = true;
                    break;
                case 2:
                    symetoryRadioButton.Checked = true;
                    break;
                case 1:
                    centerRadioButton.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Same sequence as PaintCheck_Click for pattern, followed by a rebuild of the pattern
        /// tile.
        /// </summary>
        private void PattCheck_Click(object sender, EventArgs e)
        {
            ResetCheck();
            pattCheck.Checked = true;
            selectFace = faceList.SelectedIndex;
            switch (selectFace)
            {
                case 0:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = true;
                    break;
                case 1:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    tapeData.overPaintEnabled = false;
                    tapeData.overGradeEnabled = false;
                    tapeData.overPattEnabled = true;
                    break;
                case 2:
                    tapeData.paintEnabled = false;
                    tapeData.gradeEnabled = false;
                    tapeData.patternEnabled = false;
                    tapeData.underPaintEnabled = false;
                    tapeData.underGradeEnabled = false;
                    tapeData.underPatternEnabled = true;
                    break;
            }
            //表示設定
            PaintSelectSet();
            // This runs after PaintSelectSet, so the pattern refresh sees the new paintSelect and
            // enabled flags. The tile is kept where 再作成 reads it for this face.
            PatChenge();
            // The whole face and the upper layer share the Image slot while the lower layer uses
            // BackgroundImage, the same split FaceList_SelectedIndexChanged reads back.
            if (selectFace <= 1)
                backupPattBox.Image = patternImgBox.BackgroundImage;
            else
                backupPattBox.BackgroundImage = patternImgBox.BackgroundImage;
        }

        /// <summary>
        /// パターンサイズからレベルを調整
        /// </summary>
        /// <param name="pattSize"></param>
        /// <returns></returns>
        public int TrackBarFromPattSize(float pattSize)
        {
            // Inverse of PattSizeFromTrackBar: level n stands for 0.2 + 0.05 × n, so 0.45f gives
            // 5. The switch tests exact float equality, so only the eleven listed sizes match and
            // any other, such as 0.42f, falls through to level 0. Both methods use the same
            // literals, so a size produced by PattSizeFromTrackBar always maps back to its own bar
            // value.
            int level = 0;
            switch (pattSize)
            {
                case 0.2f:
                    level = 0;
                    break;
                case 0.25f:
                    level = 1;
                    break;
                case 0.3f:
                    level = 2;
                    break;
                case 0.35f:
                    level = 3;
                    break;
                case 0.4f:
                    level = 4;
                    break;
                case 0.45f:
                    level = 5;
                    break;
                case 0.5f:
                    level = 6;
                    break;
                case 0.55f:
                    level = 7;
                    break;
                case 0.6f:
                    level = 8;
                    break;
                case 0.65f:
                    level = 9;
                    break;
                case 0.7f:
                    level = 10;
                    break;
            }
            // The result is also stored in the level field, so a size with no match resets that
            // field to 0.
            this.level = level;
            return level;
        }


        /// <summary>バーの値から拡大率を換算する
        /// 
        /// </summary>
        /// <param name="barValue"></param>
        /// <returns></returns>
        public float PattSizeFromTrackBar(int barValue)
        {
            // Bar values outside 0 to 10 keep this default, so -1 and 11 both give 0.2f, the
            // smallest scale; inside the range, bar value 7 gives 0.55f.
            float pattSize = 0.2f;
            switch (barValue)
            {
                case 0:
                    pattSize = 0.2f;
                    break;
                case 1:
                    pattSize = 0.25f;
                    break;
                case 2:
                    pattSize = 0.3f;
                    break;
                case 3:
                    pattSize = 0.35f;
                    break;
                case 4:
                    pattSize = 0.4f;
                    break;
                case 5:
                    pattSize = 0.45f;
                    break;
                case 6:
                    pattSize = 0.5f;
                    break;
                case 7:
                    pattSize = 0.55f;
                    break;
                case 8:
                    pattSize = 0.6f;
                    break;
                case 9:
                    pattSize = 0.65f;
                    break;
                case 10:
                    pattSize = 0.7f;
                    break;
            }
            return pattSize;
        }
    }
}
