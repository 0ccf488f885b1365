// Stands in for the registry-editor host program that loads value-handler plug-ins; it is not
// part of this project.
using System.Drawing;
using System.Windows.Forms;

namespace SteamRegEdit.Controls
{
	/// <summary>
	/// A check box that shows its checked state; a click does not change it.
	/// </summary>
	public class ReadOnlyCheckBox : CheckBox
	{
		public ReadOnlyCheckBox() { AutoCheck = false; }
	}

	/// <summary>
	/// A radio button that shows its checked state; a click does not change it.
	/// </summary>
	public class ReadOnlyRadioButton : RadioButton
	{
		public ReadOnlyRadioButton() { AutoCheck = false; }
	}

	/// <summary>
	/// A thin etched line that separates parts of a form.
	/// </summary>
	public class SeparatorBar : Control
	{
		public enum DisplayType { Horizontal }

		public DisplayType Type { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, Width, 0);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, Width, 1);
		}
	}
}
