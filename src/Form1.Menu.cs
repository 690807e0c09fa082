/*
 * Handles the main form's mouse tracking, menus and colour buttons. Moving the mouse over the edit
 * box draws a crosshair and, while a line is being drawn, an orange line on a bitmap laid over the
 * background. The image in DrawShowBox is what gets saved as PNG, printed and previewed, and it is
 * replaced by a file that is opened. The colour handlers first write the new colours into tapeData
 * for the face chosen by selectFace (1 or less is the front, otherwise the back). They then call
 * PatChenge and copy the tile into backupPattBox. The doNotSave flag decides whether closing or
 * exiting asks to save, and the named mutex taken in Load is closed on closing or exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace Tape
{
    public partial class Form1 : Form
    {
        //カーソル移動時の表示
        private void EditPictureBox_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The cursor is kept inside the box so the lines stay on the picture: with Width 300
            // an X of 310 becomes 299 and an X of -5 becomes 0.
            PointF nowPointF = new PointF(e.X, e.Y);

            //座標の固定値処理
            //右
            if (nowPointF.X > editPictureBox.Width - 1)
            {
                nowPointF.X = editPictureBox.Width - 1;
            }
            //下
            if (nowPointF.Y > editPictureBox.Height - 1)
            {
                nowPointF.Y = editPictureBox.Height - 1;
            }
            //左上
            if (nowPointF.X < 0)
            {
                nowPointF.X = 0;
            }
            if (nowPointF.Y < 0)
            {
                nowPointF.Y = 0;
            }

            //直線スタートPoint
            PointF startPointF = new PointF(startLinePointF.X * 3, startLinePointF.Y * 3);

            //ペン設定
            Pen rubberBandPen = new Pen(Color.Orange, 2);
            // The start point above is startLinePointF times 3 in box pixels, so a stored (10, 20)
            // is drawn from (30, 60).
            Pen crosshairPen = new Pen(Color.Black, 0.1f);

            //マウス追従線作成と画像セット
            Bitmap productPB = new Bitmap(editPictureBox.BackgroundImage.Width - 1, editPictureBox.BackgroundImage.Height - 1);
            // The overlay is one pixel smaller than the background image each way and starts
            // transparent, so only the lines drawn on it cover the background.
            productPB.SetResolution(100, 100);
            // The follow lines of the last move are let go once the new ones are shown.
            Image lastPB = editPictureBox.Image;
            // The new overlay is put in place before the old one is disposed, so the box never
            // shows a disposed image.
            editPictureBox.Image = productPB;
            if (lastPB != null)
                lastPB.Dispose();
            Graphics productG = Graphics.FromImage(productPB);
            // Pixel units at scale 1 keep drawing coordinates equal to the mouse coordinates.
            productG.PageUnit = GraphicsUnit.Pixel;
            productG.PageScale = 1.0f;
            // Both crosshair lines run the full background width or height through the clamped
            // cursor, and the part past the overlay's edge is clipped.
            productG.DrawLine(crosshairPen, 0, nowPointF.Y, editPictureBox.BackgroundImage.Width, nowPointF.Y);
            productG.DrawLine(crosshairPen, nowPointF.X, 0, nowPointF.X, editPictureBox.BackgroundImage.Height);
            // The line from the start point is drawn only while both lineWork and lineStart are
            // set.
            if (lineWork && lineStart)
            {
                productG.DrawLine(rubberBandPen, startPointF, nowPointF);  //ライン
            }
            editPictureBox.Image = productPB;
            // Each move event makes a new Graphics and new pens, so they are released here.
            productG.Dispose();
            rubberBandPen.Dispose();
            crosshairPen.Dispose();

            //座標表示
            XPointLabel.Text = "横：" + e.X.ToString();
            // The labels show the raw e.X and e.Y, not the clamped values, so they can read below
            // 0 or past the box while the lines stay at the edge.
            YPointLabel.Text = "縦：" + e.Y.ToString();

        }

        //画像データに戻す
        private void UndoButton_Click(object sender, EventArgs e)
        {
            // Undo in the edit box puts back the background kept in savePieceImgBox, and the tile
            // and its backup go back to savePattImage, kept with it. DrawShowBox is not touched.
            editPictureBox.BackgroundImage = savePieceImgBox.Image;
            patternImgBox.BackgroundImage = savePattImage;
            // For the front the tile backup lives in backupPattBox.Image, and for the back in its
            // BackgroundImage.
            if (selectFace <= 1)
                backupPattBox.Image = savePattImage;
            else
                backupPattBox.BackgroundImage = savePattImage;
        }

        //保存
        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //保存ダイアログを表示して保存
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                //ファイル名が入力されているとき
                if (saveFileDialog.FileName != "")
                {
                    // The image is written as PNG whatever extension was typed, and clearing
                    // doNotSave stops the save question on close and exit.
                    DrawShowBox.Image.Save(saveFileDialog.FileName, ImageFormat.Png);
                    doNotSave = false;
                }
                else
                {
                    // With an empty name nothing is written and doNotSave stays as it was.
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            //解放
            saveFileDialog.Dispose();
        }

        //印刷
        private void 印刷ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //印刷ダイアログを表示して印刷
            DialogResult dr = printDialog.ShowDialog();
            // Print raises PrintPage, which draws DrawShowBox.Image at the page margins, and
            // Cancel prints nothing.
            if (dr == DialogResult.OK)
            {
                printDocument.Print();
            }
            else
            {
                //何もしない
            }
        }

        //印刷プレビュー
        private void 印刷プレビューToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The preview turns on landscape in the print dialog's settings before showing the
            // preview form.
            printDialog.PrinterSettings.DefaultPageSettings.Landscape = true;

            //数値設定
            printForm.label10.Text = "横";
            // The copies count is read from the preview form now and again after OK, so a count
            // changed in the preview is the one the print dialog gets.
            printDialog.PrinterSettings.Copies = (short)printForm.copiesNumericUpDown.Value;

            // The preview control draws printDocument through the same PrintPage handler as
            // printing.
            printForm.printPreviewControl.Document = printDocument;
            DialogResult dr = printForm.ShowDialog();
            // Cancel ends here, and OK goes on to the print dialog; any other result does nothing.
            if (dr == DialogResult.Cancel)
            {
                //プレビュー終了
                return;
            }
            else if (dr == DialogResult.OK)
            {
                printDialog.PrinterSettings.Copies = (short)printForm.copiesNumericUpDown.Value;
                //印刷ダイアログを表示して印刷
                dr = printDialog.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    printDocument.Print();
                }
                else
                {
                    return;
                }
            }
        }

        //同時起動禁止
        private void Form1_Load(object sender, EventArgs e)
        {
            // The mutex is named, so a second running copy finds it already held: WaitOne with a
            // zero timeout tests it without waiting, and on false this form closes itself in Load.
            mutex = new System.Threading.Mutex(false, "Tape");

            if (mutex.WaitOne(0, false) == false)
            {
                this.Close();

            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The question comes only while doNotSave is set. Answering No, cancelling the dialog
            // or leaving the name empty still lets the form close, since e.Cancel is never set.
            if (doNotSave == true)
            {
                DialogResult result = MessageBox.Show("現在の画像が保存されていません。\n画像保存しますか？", "保存確認", MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    //保存ダイアログを表示して保存
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //ファイル名が入力されているとき
                        if (saveFileDialog.FileName != "")
                        {
                            // This is the same PNG save as the menu item, and it clears doNotSave
                            // only when a file was written.
                            DrawShowBox.Image.Save(saveFileDialog.FileName, ImageFormat.Png);
                            doNotSave = false;
                        }
                        else
                        {
                            MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    //解放
                    saveFileDialog.Dispose();
                }
            }

            // The mutex is closed on every close, whether or not the image was saved.
            mutex.Close();
        }

        //画像開く
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //画像を読み込んで表示
            DialogResult dr = openFileDialog.ShowDialog();

            //描画用Bitmap
            Bitmap productPB = new Bitmap(DrawShowBox.Width, DrawShowBox.Height);
            // The target bitmap has DrawShowBox's size, and the file is stretched to fill it
            // without keeping its shape: a 200×100 file in a 400×400 box is drawn twice as wide
            // and four times as tall.
            productPB.SetResolution(100, 100);

            //Map描画用クラス
            Graphics productGraph = Graphics.FromImage(productPB);

            //ダイアログでOKボタンが押されたら
            if (dr == DialogResult.OK)
            {
                //ファイル名が入力されているとき
                if (openFileDialog.FileName != "")
                {
                    //ファイルが存在するか確認
                    if (File.Exists(openFileDialog.FileName))
                    {
                        // The bitmap is shown only after drawing succeeds, so a failed load leaves
                        // the earlier image in place.
                        try
                        {
                            //画像読込
                            Bitmap productReadPB = new Bitmap(openFileDialog.FileName);

                            //Mapに描画
                            productGraph.DrawImage(productReadPB, new Rectangle(0, 0, productPB.Width, productPB.Height));
                            DrawShowBox.Image = productPB;
                            // Once drawn, the file is let go, so it can be saved over.
                            productReadPB.Dispose();
                        }
                        catch (ArgumentException)
                        {
                            // A file that is not an image is warned about like a missing one.
                            MessageBox.Show("画像を読み込みできませんでした。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        //解放
                        productGraph.Dispose();
                    }
                    else
                    {
                        // A name that does not point to an existing file gets the same warning as
                        // an unreadable image.
                        MessageBox.Show("画像を読み込みできませんでした。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                //取消ボタンが押されたので、（なにもしない）
            }
            // The Graphics goes, and the bitmap too when nothing was shown.
            productGraph.Dispose();
            if (DrawShowBox.Image != productPB)
                productPB.Dispose();
        }

        //表裏入替
        private void OUChengeButton_Click(object sender, EventArgs e)
        {
            //色入替
            Color productColor = underColorPanel.BackColor;
            // A temporary holds the old back colour so the two panels can trade colours.
            underColorPanel.BackColor = overColorPanel.BackColor;
            overColorPanel.BackColor = productColor;

            //色入替のkeyに変換
            tapeData.overFaceColorPanel_R = overColorPanel.BackColor.R;
            tapeData.overFaceColorPanel_G = overColorPanel.BackColor.G;
            tapeData.overFaceColorPanel_B = overColorPanel.BackColor.B;
            tapeData.underFaceColorPanel_R = underColorPanel.BackColor.R;
            tapeData.underFaceColorPanel_G = underColorPanel.BackColor.G;
            tapeData.underFaceColorPanel_B = underColorPanel.BackColor.B;
        }

        //配色入替
        private void FBChengeButton_Click(object sender, EventArgs e)
        {
            //色入替
            Color productColor = patternColor2Panel.BackColor;
            // While 地色を透明に is on the ground panel shows Transparent, so the ground colour
            // that moves to the ink is the one kept in tapeData for the face.
            if (selectFace <= 1)
                patternColor2Panel.BackColor = Color.FromArgb(tapeData.patternColor1Panel_R, tapeData.patternColor1Panel_G, tapeData.patternColor1Panel_B);
            else
                patternColor2Panel.BackColor = Color.FromArgb(tapeData.underPatternColor1Panel_R, tapeData.underPatternColor1Panel_G, tapeData.underPatternColor1Panel_B);
            // The ink panel takes the old ground colour, so the two pattern colours trade places.
            patternColor1Panel.BackColor = productColor;

            //表
            if (selectFace <= 1)
            {
                //色入替のkeyに変換
                tapeData.patternColor1Panel_A = 255;
                // Alpha is set to 255 first and lowered to 0 only while transparency is on. R, G
                // and B are still stored, so turning transparency off later restores this colour.
                tapeData.patternColor1Panel_R = patternColor1Panel.BackColor.R;
                tapeData.patternColor1Panel_G = patternColor1Panel.BackColor.G;
                tapeData.patternColor1Panel_B = patternColor1Panel.BackColor.B;

                if (tapeData.transPatCheck == true)
                {
                    tapeData.patternColor1Panel_A = 0;
                    //透過描画
                    patternColor1Panel.BackColor = Color.Transparent;
                }

                // The ground colour saved for the front is the one just placed on
                // patternColor2Panel.
                tapeData.patternColor2Panel_R = patternColor2Panel.BackColor.R;
                tapeData.patternColor2Panel_G = patternColor2Panel.BackColor.G;
                tapeData.patternColor2Panel_B = patternColor2Panel.BackColor.B;
            }
            //裏
            else
            {
                //色入替のkeyに変換
                tapeData.underPatternColor1Panel_A = 255;
                tapeData.underPatternColor1Panel_R = patternColor1Panel.BackColor.R;
                tapeData.underPatternColor1Panel_G = patternColor1Panel.BackColor.G;
                tapeData.underPatternColor1Panel_B = patternColor1Panel.BackColor.B;

                if (tapeData.underTransPatCheck == true)
                {
                    tapeData.underPatternColor1Panel_A = 0;
                    //透過描画
                    patternColor1Panel.BackColor = Color.Transparent;
                }

                // The back face keeps its colours in the underPattern fields, mirroring the front
                // branch.
                tapeData.underPatternColor2Panel_R = patternColor2Panel.BackColor.R;
                tapeData.underPatternColor2Panel_G = patternColor2Panel.BackColor.G;
                tapeData.underPatternColor2Panel_B = patternColor2Panel.BackColor.B;
            }

            // PatChenge runs after tapeData holds the swapped colours.
            PatChenge();
            // The redrawn tile is copied into the backup slot for the face, Image for the front
            // and BackgroundImage for the back, as Undo expects.
            if (selectFace <= 1)
                backupPattBox.Image = patternImgBox.BackgroundImage;
            else
                backupPattBox.BackgroundImage = patternImgBox.BackgroundImage;


        }

        //新規
        private void 新規ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // New runs the initialisers in this order and then redraws both grids and the round
            // selection with 0. doNotSave is not changed here.
            InitializeBarUpDown();
            InitializeGradetion();

            InitializePrint();

            InitializeData();
            InitializeObject();

            GridDraw();
            EditGridDraw();

            RoundSelectDraw(0);
        }

        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The exit path asks the same save question as FormClosing when there are unsaved
            // changes.
            if (doNotSave == true)
            {
                DialogResult result = MessageBox.Show("現在の画像が保存されていません。\n画像保存しますか？", "保存確認", MessageBoxButtons.YesNo,
                                                       MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    //保存ダイアログを表示して保存
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        //ファイル名が入力されているとき
                        if (saveFileDialog.FileName != "")
                        {
                            DrawShowBox.Image.Save(saveFileDialog.FileName, ImageFormat.Png);
                            doNotSave = false;
                        }
                        else
                        {
                            MessageBox.Show("画像ファイル名が入力されていません。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }

                    //解放
                    saveFileDialog.Dispose();
                }
                // The question has been answered here, so FormClosing, which Application.Exit
                // raises, does not ask it again.
                doNotSave = false;
            }

            // The mutex is closed here before Application.Exit is called.
            mutex.Close();
            //アプリケーションの終了
            Application.Exit();
        }

        private void 取扱説明書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A bare file name is started through the shell, so it opens with the viewer tied to
            // PDF files and is looked for in the current working directory.
            System.Diagnostics.Process.Start("マスキングテープ取説.pdf");
        }

        private void バージョン情報ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutFormObj = new AboutBox();

            // The About box is shown modally, and the menu waits until it closes.
            aboutFormObj.ShowDialog();
        }

        //印刷ドキュメント
        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            //印刷処理
            e.Graphics.DrawImage(DrawShowBox.Image, printDocument.DefaultPageSettings.Margins.Left, printDocument.DefaultPageSettings.Margins.Top);
        }

        //もとに戻す
        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new bitmap is made from savePicBox's background, so later drawing on DrawShowBox
            // leaves the kept copy unchanged.
            Bitmap productPB = new Bitmap(savePicBox.BackgroundImage);
            // The restored copy gets 100 dpi, the same as the other bitmaps made here.
            productPB.SetResolution(100, 100);
            DrawShowBox.Image = productPB;
        }

        //透過チェック
        private void transCheckBox_Click(object sender, EventArgs e)
        {
            //表
            if (selectFace <= 1)
            {
                // The toggle follows the face's flag in tapeData rather than the box's own state,
                // and then sets Checked itself to match.
                if (tapeData.transPatCheck == false)
                {
                    transCheckBox.Checked = true;
                    tapeData.transPatCheck = true;
                    // Alpha 0 marks the ink as transparent, while its R, G and B stay stored.
                    tapeData.patternColor1Panel_A = 0;
                    //透過描画
                    patternColor1Panel.BackColor = Color.Transparent;
                }
                else
                {
                    transCheckBox.Checked = false;
                    tapeData.transPatCheck = false;
                    // Turning transparency off rebuilds the panel colour from the stored
                    // components with alpha 255.
                    tapeData.patternColor1Panel_A = 255;
                    //色描画
                    patternColor1Panel.BackColor = Color.FromArgb(
                        tapeData.patternColor1Panel_A,
                        tapeData.patternColor1Panel_R,
                        tapeData.patternColor1Panel_G,
                        tapeData.patternColor1Panel_B);
                }
            }
            //裏
            else
            {
                // The back face uses underTransPatCheck and the underPattern fields, the same way
                // as the front branch.
                if (tapeData.underTransPatCheck == false)
                {
                    transCheckBox.Checked = true;
                    tapeData.underTransPatCheck = true;
                    tapeData.underPatternColor1Panel_A = 0;
                    //透過描画
                    patternColor1Panel.BackColor = Color.Transparent;
                }
                else
                {
                    transCheckBox.Checked = false;
                    tapeData.underTransPatCheck = false;
                    tapeData.underPatternColor1Panel_A = 255;
                    //色描画
                    patternColor1Panel.BackColor = Color.FromArgb(
                        tapeData.underPatternColor1Panel_A,
                        tapeData.underPatternColor1Panel_R,
                        tapeData.underPatternColor1Panel_G,
                        tapeData.underPatternColor1Panel_B);
                }
            }
            // The tile is redrawn with the new transparency and copied into the face's backup
            // slot, as in the colour swap.
            PatChenge();
            if (selectFace <= 1)
                backupPattBox.Image = patternImgBox.BackgroundImage;
            else
                backupPattBox.BackgroundImage = patternImgBox.BackgroundImage;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here, and then the base form is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
