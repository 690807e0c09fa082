/*
 * Holds one tape piece's whole design as plain public fields that Form1 reads and writes: size and
 * stamp position, how the face is filled, outline, photo and text. Colours are kept as separate R,
 * G and B integers and rebuilt with Color.FromArgb. The whole-face fields serve the single-band
 * styles, and the over/under fields serve the two-band styles. In paintSelect, an upper pattern
 * (2) over a lower solid (0) gives 4 + 3×2 + 0 = 10, and a lower pattern alone gives 6.
 */
using System.Drawing;

namespace Tape
{
	/// <summary>
	/// テープ１片のデザインデータ
	/// </summary>
	public class TapeData
	{
		//テープの大きさ(mm)と描画位置
		public float width;
		/// <summary>
		/// Besides the numeric, a loaded photo sets this from its aspect ratio times the width:
		/// 400×100 on a 15 mm tape gives 60, and turned to 100×400 it gives 3.75. A 400×10 photo
		/// would give 600 and is held at 285.
		/// </summary>
		public float length;
		public float tapeLocationY;

		//塗り方 0:単色 1:グラデ 2:パターン 3:写真 4～12:二層(4 + 3×上 + 下)
		public int paintSelect;
		//カットタイプ 0:1/2 1:1/3 2:2/3
		public int cutType;

		//輪郭線
		public bool lineEnabled;
		public int lineColorPanel_R;
		public int lineColorPanel_G;
		public int lineColorPanel_B;

		//一面の設定
		public int allFaceColorPanel_R;
		public int allFaceColorPanel_G;
		public int allFaceColorPanel_B;
		public bool paintEnabled;
		public bool patternEnabled;
		public int patternNo;
		public float pattSize;
		public int pattRotate;
		public bool transPatCheck;
		/// <summary>
		/// Only the first pattern colour keeps alpha; the transparency check clears pixels drawn in
		/// that ground colour.
		/// </summary>
		public int patternColor1Panel_A;
		public int patternColor1Panel_R;
		public int patternColor1Panel_G;
		public int patternColor1Panel_B;
		public int patternColor2Panel_R;
		public int patternColor2Panel_G;
		public int patternColor2Panel_B;
		public bool gradeEnabled;
		public int gradeType;
		public int gradeAngle;
		public int gradePost;
		public int gradeColor1Panel_R;
		public int gradeColor1Panel_G;
		public int gradeColor1Panel_B;
		public int gradeColor2Panel_R;
		public int gradeColor2Panel_G;
		public int gradeColor2Panel_B;

		//上面の設定
		public bool overPaintEnabled;
		/// <summary>
		/// The upper band stores only a solid colour and on/off flags, and no pattern or gradient
		/// parameters of its own.
		/// </summary>
		public int overFaceColorPanel_R;
		public int overFaceColorPanel_G;
		public int overFaceColorPanel_B;
		public bool overGradeEnabled;
		public bool overPattEnabled;

		//下面の設定
		public bool underPaintEnabled;
		public int underFaceColorPanel_R;
		public int underFaceColorPanel_G;
		public int underFaceColorPanel_B;
		public bool underPatternEnabled;
		public int underPatternNo;
		public float underPattSize;
		public int underPattRotate;
		public bool underTransPatCheck;
		public int underPatternColor1Panel_A;
		public int underPatternColor1Panel_R;
		public int underPatternColor1Panel_G;
		public int underPatternColor1Panel_B;
		public int underPatternColor2Panel_R;
		public int underPatternColor2Panel_G;
		public int underPatternColor2Panel_B;
		public bool underGradeEnabled;
		public int underGradeType;
		public int underGradeAngle;
		public int underGradePost;
		public int underGradeColor1Panel_R;
		public int underGradeColor1Panel_G;
		public int underGradeColor1Panel_B;
		public int underGradeColor2Panel_R;
		public int underGradeColor2Panel_G;
		public int underGradeColor2Panel_B;

		//写真のデータ
		public bool PicEnabled;
		/// <summary>
		/// A chosen file that does not decode as an image leaves PicEnabled false.
		/// </summary>
		public string PicFileName;
		public int PicRotate;

		//文字のデータ
		public bool StrEnabled;
		public Font StrFont;
		/// <summary>
		/// Each arrow button moves this point by 0.5, so right then down from (0,0) gives
		/// (0.5,0.5).
		/// </summary>
		public PointF StrPointF;
		public SizeF StrSize;
		public string Str;
		public int StrColorPanel_R;
		public int StrColorPanel_G;
		public int StrColorPanel_B;
		public bool StrFrameEnabled;
		public int StrFrameColorPanel_R;
		public int StrFrameColorPanel_G;
		public int StrFrameColorPanel_B;
		public bool StrShadowEnabled;
		public float StrShadowDot;
		public int StrShadowColorPanel_R;
		public int StrShadowColorPanel_G;
		public int StrShadowColorPanel_B;
	}
}
