/*
 * Shows an input dialog for several kinds of value and writes the returned value, or "Cancel
 * pressed", into the result text box. Three handlers call the static InputBox with a prompt, a
 * title, an initial value and, for numbers and dates, a format string. The fourth handler builds
 * and sets up a dialog instance itself. Every handler treats a null result as cancellation.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace InputBoxSample
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnInputBox;
		private System.Windows.Forms.Button btnNumeric;
		private Westwind.Windows.wwTextBox txtResult;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnCustom;
		 
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();
		} 

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnInputBox = new System.Windows.Forms.Button();
			this.txtResult = new Westwind.Windows.wwTextBox();
			this.btnNumeric = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.btnCustom = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// btnInputBox
			// 
			this.btnInputBox.Location = new System.Drawing.Point(24, 16);
			this.btnInputBox.Name = "btnInputBox";
			this.btnInputBox.Size = new System.Drawing.Size(112, 24);
			this.btnInputBox.TabIndex = 0;
			this.btnInputBox.Text = "Text Input";
			this.btnInputBox.Click += new System.EventHandler(this.btnInputBox_Click);
			// 
			// txtResult
			// 
			this.txtResult.InputType = Westwind.Windows.TextBoxInputTypes.TypeText;
			this.txtResult.Location = new System.Drawing.Point(24, 72);
			this.txtResult.Name = "txtResult";
			this.txtResult.Size = new System.Drawing.Size(168, 20);
			this.txtResult.TabIndex = 1;
			this.txtResult.Text = "txtResult";
			// 
			// btnNumeric
			// 
			this.btnNumeric.Location = new System.Drawing.Point(144, 16);
			this.btnNumeric.Name = "btnNumeric";
			this.btnNumeric.Size = new System.Drawing.Size(112, 24);
			this.btnNumeric.TabIndex = 2;
			this.btnNumeric.Text = "Numeric Input";
			this.btnNumeric.Click += new System.EventHandler(this.btnNumeric_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(264, 16);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 24);
			this.button1.TabIndex = 3;
			this.button1.Text = "Date Input";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// btnCustom
			// 
			this.btnCustom.Location = new System.Drawing.Point(264, 48);
			this.btnCustom.Name = "btnCustom";
			this.btnCustom.Size = new System.Drawing.Size(112, 24);
			this.btnCustom.TabIndex = 4;
			this.btnCustom.Text = "Custom";
			this.btnCustom.Click += new System.EventHandler(this.btnCustom_Click);
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(416, 133);
			this.Controls.Add(this.btnCustom);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnNumeric);
			this.Controls.Add(this.txtResult);
			this.Controls.Add(this.btnInputBox);
			this.Name = "Form1";
			this.Text = "Input Form Sample";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop on this form until it closes.
			Application.Run(new Form1());
		}

		private void btnInputBox_Click(object sender, System.EventArgs e)
		{
			// The as cast turns any non-string result into null, so that result is also reported
			// as a cancel.
			string Value = Westwind.Windows.Dialogs.InputForm.InputBox("Please enter some text:","Text Input","") as string;
			
			if (Value == null)
				txtResult.Text = "Cancel pressed";
			else 
				txtResult.Text = Value.ToString();
		}

		private void btnNumeric_Click(object sender, System.EventArgs e)
		{
			// The result is unboxed as decimal, so a result of any other type would make the cast
			// throw.
			object Value = Westwind.Windows.Dialogs.InputForm.InputBox("Please enter a numeric value:","Numeric Input",1.00M,"{0:N2}");
			
			if (Value == null)
				txtResult.Text = "Cancel pressed";
			else 
				txtResult.Text = ((decimal) Value).ToString();
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			object Value = Westwind.Windows.Dialogs.InputForm.InputBox("Please enter a Date:","Date Input",DateTime.Now,"{0:d}");
			
			if (Value == null)
				txtResult.Text = "Cancel pressed";
			else 
				txtResult.Text = ((DateTime) Value).ToString();					
		}

		private void btnCustom_Click(object sender, System.EventArgs e)
		{
			Westwind.Windows.Dialogs.InputForm InputForm = new Westwind.Windows.Dialogs.InputForm();
			
			InputForm.Width = 200;
			InputForm.Text = "Custom Input Form";
			InputForm.LabelText = "Please enter some text:";
			InputForm.LabelWidth = 100;
			InputForm.InitialValue = "Hello";

			DialogResult Result = InputForm.ShowDialog();
			// The result is read here, before Dispose runs on the next line.
			object Value = InputForm.Result;
			InputForm.Dispose();

			// A Cancel dialog result or a null value both show the cancel text.
			if (Result == DialogResult.Cancel || Value == null)
				txtResult.Text = "Cancel pressed";
			else
				txtResult.Text = Value as string;

		}
	}
}
