using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tape.Tests
{
	/// <summary>
	/// Form1 as Program.Main creates it, shown, with reflection access to its private controls
	/// and handlers. The form is closed (without the save prompt) when the test ends.
	/// </summary>
	public abstract class FormTest : IDisposable
	{
		protected readonly Form1 form;

		protected FormTest()
		{
			form = new Form1();
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			if (!form.IsDisposed)
			{
				Set("doNotSave", false);
				form.Close();
			}
			form.Dispose();
		}

		protected TapeData Data => form.tapeData;

		protected T Get<T>(string name) => (T)Field(name).GetValue(form);

		protected void Set(string name, object value) => Field(name).SetValue(form, value);

		static FieldInfo Field(string name) =>
			typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

		protected object Call(string name, params object[] args) =>
			typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
				.Invoke(form, args);

		/// <summary>Raises a control's event the way a user action does, through its protected OnXxx.</summary>
		protected static void Raise(object control, string onMethod, EventArgs e)
		{
			control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
				null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		protected void Click(string control) => Raise(Get<Control>(control), "OnClick", EventArgs.Empty);

		protected void Mouse(string control, string onMethod, int x, int y) =>
			Raise(Get<Control>(control), onMethod, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

		protected void Menu(string item) => Get<ToolStripMenuItem>(item).PerformClick();

		/// <summary>
		/// Answers the next modal dialog: a timer, started before the call, ticks inside the modal
		/// loop and hands the newest open form to answer.
		/// </summary>
		protected static void Answer(Action<Form> answer)
		{
			Timer timer = new Timer { Interval = 200 };
			Form before = Application.OpenForms.Count > 0 ? Application.OpenForms[Application.OpenForms.Count - 1] : null;
			timer.Tick += (s, e) =>
			{
				Form top = Application.OpenForms[Application.OpenForms.Count - 1];
				if (top == before || !top.Visible)
					return;
				timer.Stop();
				timer.Dispose();
				answer(top);
			};
			timer.Start();
		}

		protected static Color Pixel(Image image, int x, int y) => ((Bitmap)image).GetPixel(x, y);
	}
}
