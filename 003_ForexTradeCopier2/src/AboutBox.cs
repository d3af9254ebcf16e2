/*
 * Builds a fixed, centred dialog showing the product name and, on a second line, the version of
 * the executing assembly.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ForexTradeCopier2
{
	/// <summary>
	/// Help > About: the product's name and version, read from the program's assembly.
	/// </summary>
	public class AboutBox : Form
	{
		public AboutBox()
		{
			// The assembly version, not the file version, is what the label shows.
			AssemblyName program = Assembly.GetExecutingAssembly().GetName();
			Text = "About " + Application.ProductName;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(300, 110);
			var about = new Label
			{
				Text = Application.ProductName + "\nVersion " + program.Version,
				Location = new Point(12, 12),
				Size = new Size(276, 50)
			};
			// DialogResult.OK closes a modal ShowDialog on click with no handler, and AcceptButton
			// makes Enter do the same.
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(213, 75) };
			Controls.AddRange(new Control[] { about, ok });
			AcceptButton = ok;
		}
	}
}
