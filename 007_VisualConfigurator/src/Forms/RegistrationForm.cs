/*
 * Hosts the product activation control, gives it the non-empty MT paths from all stored expert
 * data, and re-raises its completion as this form's RegistrationComplete event before closing.
 * Choosing the demo opens a modal Demo dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NorraLio.Lib.Localizator;
using static NorraLio.Lib.Utils;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Forms
{
	public partial class RegistrationForm : System.Windows.Forms.Metro.Form
	{
		public RegistrationForm()
		{
			// Subscribed before InitializeComponent; brings the form to the foreground when it is
			// first shown.
			Shown += (sender, args) => Activate();

			InitializeComponent();

			List<string> folders = GetMtFolders();
			ucProductActivation1.SetMtFolders(folders);
			ucProductActivation1.RegistrationComplete += ucProductActivation1_RegistrationComplete;
			ucProductActivation1.TryDemoClick+=ucProductActivation1_TryDemoClick;
		}
		private void ucProductActivation1_RegistrationComplete()
		{
			// Close sits in finally, so the form closes even if a RegistrationComplete handler
			// throws.
			try
			{
				OnRegistrationComplete();
			}
			finally
			{
				Close();
			}
		}

		private void ucProductActivation1_TryDemoClick()
		{
			(new Demo()).ShowDialog();
		}
		
		public event EmptyDelegate RegistrationComplete;

		protected virtual void OnRegistrationComplete()
		{
			EmptyDelegate handler = RegistrationComplete;
			if (handler != null)
				handler();
		}

		/// <summary>
		/// Entries with a null or empty MtPath are skipped, and duplicate paths are kept in the
		/// order found.
		/// </summary>
		private List<string> GetMtFolders()
		{
			var folders = new List<string>();
			foreach (ExpertData data in SchemeManager.Instance.GetAllExpertData())
			{
				string mtPath = data.MtPath;

				if (!string.IsNullOrEmpty(mtPath))
					folders.Add(mtPath);
			}
			return folders;
		}

		private void RegistrationForm_Load(object sender, EventArgs e)
		{
			this.Text = Localizator.Instance.GetPhrase(297, "Register Forex Copier 2");
		}
	}
}
