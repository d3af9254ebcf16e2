/*
 * Reads two appSettings values, each null when its key is absent.
 */
using System.Configuration;

namespace NorraLio.LicenseInstaller
{
	public static class LIGlobals
	{
		public static string LicenseType
		{
			get { return ConfigurationManager.AppSettings["licenseType"]; }		
		}

		public static string VendorEmail
		{
			get { return ConfigurationManager.AppSettings["email"]; }
		}
	}
}
