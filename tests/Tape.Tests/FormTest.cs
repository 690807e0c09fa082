using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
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
		readonly List<Timer> timers = new List<Timer>();

		protected FormTest()
		{
			form = new Form1();
			form.Show();
			Application.DoEvents();
		}

		public void Dispose()
		{
			timers.ForEach(t => t.Dispose());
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

		/// <summary>Raises a control's event the way a user action does, through its protected OnXxx.</summary>
		protected static void Raise(object control, string onMethod, EventArgs e) =>
			control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic,
				null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

		protected void Click(string control) => Raise(Get<Control>(control), "OnClick", EventArgs.Empty);

		protected void Mouse(string control, string onMethod, int x, int y) =>
			Raise(Get<Control>(control), onMethod, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));

		protected void Menu(string item) => Get<ToolStripMenuItem>(item).PerformClick();

		protected void Face(int index) => Get<ListBox>("faceList").SelectedIndex = index;

		protected void Remake() => Click("remakeButton");

		/// <summary>Clicks pattern index of list 1, 2 or 3 on the pattern tab.</summary>
		protected void SelectPattern(int list, int index)
		{
			Get<TabControl>("tabControl").SelectedIndex = 1;
			Get<TabControl>("tabControl2").SelectedIndex = list - 1;
			Application.DoEvents();
			ListView listView = Get<ListView>("patternListBox" + list);
			listView.Items[index].Selected = true;
			Raise(listView, "OnClick", EventArgs.Empty);
		}

		/// <summary>Clicks the sheet at pixel row y, which stamps the strip there.</summary>
		protected void Stamp(int y) => Mouse("DrawShowBox", "OnMouseDown", 300, y);

		protected Bitmap Sheet => (Bitmap)Get<PictureBox>("DrawShowBox").Image;

		protected Bitmap Piece => (Bitmap)Get<PictureBox>("workPictureBox").Image;

		/// <summary>
		/// Answers the next modal dialog: a timer, started before the call, ticks inside the modal
		/// loop and hands the dialog's form to answer.
		/// </summary>
		protected void Answer(Action<Form> answer)
		{
			Timer timer = new Timer { Interval = 100 };
			timers.Add(timer);
			List<Form> shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList();
			timer.Tick += (s, e) =>
			{
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !shown.Contains(f));
				if (dialog == null)
					return;
				timer.Stop();
				answer(dialog);
			};
			timer.Start();
		}

		/// <summary>Picks a colour in the colour dialog that the named button opens.</summary>
		protected void PickColor(string button, Color color)
		{
			Answer(f => { Get<ColorDialog>("colorDialog").Color = color; f.DialogResult = DialogResult.OK; });
			Click(button);
		}

		/// <summary>Types a file name into the next open or save dialog and presses its OK button.</summary>
		protected void AnswerFile(string path) => Answer(f => TypeFileName(f, path));

		protected static void TypeFileName(Form dialog, string path)
		{
			foreach (Control c in dialog.Controls)
				if (c is ComboBox box && box.DropDownStyle == ComboBoxStyle.DropDown)
					box.Text = path;
			((Button)dialog.AcceptButton).PerformClick();
		}

		/// <summary>Answers the next message box and keeps its caption.</summary>
		protected string boxCaption;

		protected void AnswerBox(DialogResult result) =>
			Answer(f => { boxCaption = f.Text; f.DialogResult = result; });

		protected static int Argb(Image image, int x, int y) => ((Bitmap)image).GetPixel(x, y).ToArgb();

		protected static int[] Pixels(Image image)
		{
			Bitmap bmp = (Bitmap)image;
			return Enumerable.Range(0, bmp.Width * bmp.Height)
				.Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb()).ToArray();
		}

		protected static string TempPng(int width, int height, Color color)
		{
			string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".png");
			using (Bitmap bmp = new Bitmap(width, height))
			using (Graphics g = Graphics.FromImage(bmp))
			{
				g.Clear(color);
				bmp.Save(path, System.Drawing.Imaging.ImageFormat.Png);
			}
			return path;
		}
	}
}
