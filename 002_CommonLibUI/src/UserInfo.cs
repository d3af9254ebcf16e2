/*
 * Holds the six customer fields passed to the constructor and renders them as the report header
 * that FeedbackControl uses in place of the typed name and email.
 */
using System;
using System.IO.Compression;
using System.Net.Mail;

namespace CommonLib.UI
{
	public class UserInfo
	{
		public UserInfo(string firstName, string lastName, string orderNumber, string email, string hardwareId, string key)
		{
			FirstName = firstName;
			LastName = lastName;
			OrderNumber = orderNumber;
			Email = email;
			HardwareId = hardwareId;
			Key = key;
		}

		public string FirstName { get; set; }
		public string LastName { get; set; }
		public string OrderNumber { get; set; }
		public string Email { get; set; }
		public string HardwareId { get; set; }
		public string Key { get; set; }

		/// <summary>
		/// Writes one "Label:\tvalue" line per field, each ending in a newline, so the caller's
		/// "Message:" line follows directly.
		/// </summary>
		public override string ToString()
		{
			var newLine = Environment.NewLine;
			return $"FirstName:\t{FirstName}{newLine}" +
								 $"LastName:\t{LastName}{newLine}" +
								 $"OrderNumber:\t{OrderNumber}{newLine}" +
								 $"Email:\t{Email}{newLine}" +
								 $"HardwareId:\t{HardwareId}{newLine}" +
								 $"Key:\t{Key}{newLine}";
		}

	}
}
