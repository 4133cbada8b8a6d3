using System;
using System.Linq;
using System.Windows.Forms;
using Westwind.Windows.Dialogs;
using Xunit;

namespace InputBoxSample.Tests
{
	/// <summary>
	/// Each job of Form1: click its button, answer the InputForm it opens, read the result box.
	/// </summary>
	public class Form1Tests
	{
		/// <summary>
		/// The dialog that the last Answer answered.
		/// </summary>
		static InputForm dialog;

		/// <summary>
		/// Clicks the button of a shown Form1; the dialog it opens is given the text (null keeps what
		/// it shows) and OK or Cancel. Returns what the dialog first showed and the result box's text.
		/// </summary>
		static string[] Answer(string button, string text, bool ok)
		{
			using (Form1 form = new Form1())
			using (Timer timer = new Timer())
			{
				string shown = null;
				form.Show();
				timer.Tick += delegate
				{
					dialog = Application.OpenForms.OfType<InputForm>().FirstOrDefault();
					if (dialog == null)
						return;
					timer.Stop();
					TextBox box = dialog.Controls.OfType<TextBox>().Single();
					shown = box.Text;
					if (text != null)
						box.Text = text;
					(ok ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
				};
				timer.Start();
				((Button)form.Controls[button]).PerformClick();
				return new string[] { shown, form.Controls["txtResult"].Text };
			}
		}

		[Fact]
		public void StartShowsTheWindow()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				Assert.Equal("Input Form Sample", form.Text);
				Assert.Equal("txtResult", form.Controls["txtResult"].Text);
			}
		}

		[Fact]
		public void TextInput()
		{
			Assert.Equal("abc", Answer("btnInputBox", "abc", true)[1]);
		}

		[Fact]
		public void NumericInput()
		{
			Assert.Equal(new string[] { "1.00", "12.5" }, Answer("btnNumeric", "12.5", true));
		}

		[Fact]
		public void NumericInputThatDoesNotConvertShowsCancel()
		{
			Assert.Equal("Cancel pressed", Answer("btnNumeric", "abc", true)[1]);
		}

		[Fact]
		public void DateInput()
		{
			DateTime date = new DateTime(2020, 5, 17);
			Assert.Equal(date.ToString(), Answer("button1", date.ToShortDateString(), true)[1]);
		}

		[Fact]
		public void CustomOkAndCancel()
		{
			Assert.Equal(new string[] { "Hello", "Hello" }, Answer("btnCustom", null, true));
			Assert.True(dialog.IsDisposed);
			Assert.Equal("Cancel pressed", Answer("btnCustom", null, false)[1]);
		}
	}
}
