using System;

namespace Westwind.Windows.Dialogs
{
	/// <summary>
	/// A dialog that asks for one value and returns it as the type of its initial value.
	/// </summary>
	public class InputForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblPrompt;
		private System.Windows.Forms.TextBox txtInput;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnCancel;

		/// <summary>
		/// The format string the initial value is shown with; null shows its plain text.
		/// </summary>
		private string format = null;
		private object initialValue = null;

		public InputForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblPrompt = new System.Windows.Forms.Label();
			this.txtInput = new System.Windows.Forms.TextBox();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrompt
			// 
			this.lblPrompt.Location = new System.Drawing.Point(8, 8);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(160, 28);
			this.lblPrompt.TabIndex = 0;
			// 
			// txtInput
			// 
			this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtInput.Location = new System.Drawing.Point(176, 8);
			this.txtInput.Name = "txtInput";
			this.txtInput.Size = new System.Drawing.Size(208, 20);
			this.txtInput.TabIndex = 1;
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(228, 40);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 24);
			this.btnOk.TabIndex = 2;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(309, 40);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			// 
			// InputForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 72);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.txtInput);
			this.Controls.Add(this.lblPrompt);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "InputForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The prompt shown beside the text box.
		/// </summary>
		public string LabelText
		{
			get { return this.lblPrompt.Text; }
			set { this.lblPrompt.Text = value; }
		}

		/// <summary>
		/// The width of the prompt in pixels; the text box takes the rest of the line.
		/// </summary>
		public int LabelWidth
		{
			get { return this.lblPrompt.Width; }
			set
			{
				this.lblPrompt.Width = value;
				this.txtInput.Left = this.lblPrompt.Right + 8;
				this.txtInput.Width = this.ClientSize.Width - this.txtInput.Left - 8;
			}
		}

		/// <summary>
		/// The value first shown in the text box; its type is the type of Result.
		/// </summary>
		public object InitialValue
		{
			get { return this.initialValue; }
			set
			{
				this.initialValue = value;
				this.txtInput.Text = this.format == null ? Convert.ToString(value) : string.Format(this.format, value);
			}
		}

		/// <summary>
		/// The text typed, converted to the type of InitialValue: null after Cancel or when the text does not convert.
		/// </summary>
		public object Result { get; private set; }

		/// <summary>
		/// Shows an InputForm with the prompt, title and default value, and returns the value typed, or null.
		/// </summary>
		public static object InputBox(string prompt, string title, object defaultValue)
		{
			return InputBox(prompt, title, defaultValue, null);
		}

		/// <summary>
		/// Shows an InputForm with the default value written through the format string, and returns the value typed, or null.
		/// </summary>
		public static object InputBox(string prompt, string title, object defaultValue, string format)
		{
			using (InputForm form = new InputForm())
			{
				form.Text = title;
				form.LabelText = prompt;
				form.format = format;
				form.InitialValue = defaultValue;
				form.ShowDialog();
				return form.Result;
			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Result = Convert.ChangeType(this.txtInput.Text, (this.initialValue ?? string.Empty).GetType());
			}
			catch (Exception)
			{
				// Text that does not convert leaves Result null.
			}
		}
	}
}
