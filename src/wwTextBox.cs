namespace Westwind.Windows
{
	/// <summary>
	/// The kinds of input a wwTextBox takes.
	/// </summary>
	public enum TextBoxInputTypes
	{
		/// <summary>
		/// Plain text: the box behaves as a TextBox.
		/// </summary>
		TypeText
	}

	/// <summary>
	/// A TextBox that knows the kind of input it takes.
	/// </summary>
	public class wwTextBox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// The kind of input the box takes.
		/// </summary>
		public Westwind.Windows.TextBoxInputTypes InputType { get; set; }
	}
}
