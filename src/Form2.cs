using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Tape
{
	/// <summary>
	/// 印刷プレビュー画面。Form1 がドキュメントと用紙の情報を設定して表示します。
	/// 「印刷」で DialogResult.OK、「キャンセル」で DialogResult.Cancel を返して閉じます。
	/// </summary>
	public partial class Form2 : System.Windows.Forms.Form
	{
		//表示前のドキュメントの印刷コントローラ
		private PrintController printController;

		public Form2()
		{
			InitializeComponent();
		}

		private void Form2_Load(object sender, EventArgs e)
		{
			printController = printPreviewControl.Document.PrintController;
		}

		/// <summary>
		/// The preview control leaves its preview controller on the document under Mono, and
		/// printing after the preview would then only preview again; the document's own
		/// controller is put back when the dialog closes.
		/// </summary>
		private void Form2_FormClosed(object sender, FormClosedEventArgs e)
		{
			printPreviewControl.Document.PrintController = printController;
		}
	}
}
