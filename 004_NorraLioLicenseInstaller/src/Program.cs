using System;
using System.Windows.Forms;

namespace NorraLio.LicenseInstaller
{
	static class Program
	{
		/// <summary>
		/// GetterKeyForm asks the web service for a key, then hands over to Main.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new GetterKeyForm());
		}
	}
}
