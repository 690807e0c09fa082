using System;
using System.Reflection;
using System.Windows.Forms;

namespace Tape
{
	/// <summary>
	/// バージョン情報画面。製品名・バージョン・著作権はアセンブリの属性から読みます。
	/// </summary>
	public partial class AboutBox : System.Windows.Forms.Form
	{
		public AboutBox()
		{
			// Must run first, because it creates the labels assigned below.
			InitializeComponent();

			Assembly assembly = Assembly.GetExecutingAssembly();
			this.labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(
				assembly, typeof(AssemblyProductAttribute))).Product;
			this.labelVersion.Text = "バージョン " + assembly.GetName().Version.ToString();
			this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(
				assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
		}
	}
}
