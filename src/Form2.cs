using System.Windows.Forms;

namespace Tape
{
	/// <summary>
	/// 印刷プレビュー画面。Form1 がドキュメントと用紙の情報を設定して表示します。
	/// 「印刷」で DialogResult.OK、「キャンセル」で DialogResult.Cancel を返して閉じます。
	/// </summary>
	public partial class Form2 : System.Windows.Forms.Form
	{
		public Form2()
		{
			InitializeComponent();
		}
	}
}
