/*
 * Provides the product registration screen, which has an automatic mode and a manual mode that the
 * link label switches between. In automatic mode the name, email and license key fields are
 * checked, written to the registry, and the key is tested locally through the native
 * CheckRegistrationKey export; if that check fails, a web request exchanges it for a registration
 * key. In manual mode the user pastes a computer-specific activation key, shown alongside the
 * hardware ID, and it skips the web request. Both modes end in ProcessKeyResponse, which validates
 * the key, stores it in the registry and Config, installs it into every folder in _mtFolders and
 * raises RegistrationComplete.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Localizator;
using MetroControls;
using Microsoft.Win32;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;

#endregion

namespace VisualConfigurator.UserControls
{
    public partial class UcProductActivation : UserControl
    {
        /// <summary>
        /// Install paths that ProcessKeyResponse writes the license into, one Utils.InstallLicense
        /// call each; it must not be null when a key is processed, and with the parameterless
        /// constructor it stays empty until a SetMtFolders overload is called.
        /// </summary>
        private List<string> _mtFolders;
        /// <summary>
        /// Stays false until the first Activate click, so the live red/black label colouring in the
        /// TextChanged handlers only starts after the user has once tried to submit.
        /// </summary>
        private bool shouldChangeColor;
        /// <summary>
        /// Starts false (automatic mode); flipped by the mode link after each switch.
        /// </summary>
        private bool isManualActivation;

        /// <summary>
        /// Native export used as the local key check; both callers pass "fc2" as the license type,
        /// and the bool return is marshalled from a 4-byte Win32 BOOL by default.
        /// </summary>
        [DllImport("fcsys.dll", CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CheckRegistrationKey(string key, string licenseType);



        public UcProductActivation()
        {
            InitializeComponent();
            Translate();

            _mtFolders = new List<string>();
            // Leaves the manual controls hidden and the automatic fields enabled, matching
            // isManualActivation starting false.
            ShowAutoRegistrationControls();
        
            // Prefills all four fields from earlier runs, so a user who has already registered
            // sees their stored values.
            GetMasterKeyFromRegister();

            Translate();

            // If the hardware ID cannot be read, the exception is swallowed and the read-only box
            // stays empty, so copying it yields whatever text the box holds.
            try
            {
                tbHardwareId.Text = Utils.GetHardwareId();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets help tooltips and button captions from the localizer, with the English text as the
        /// fallback phrase; UcProductActivation_Load later overwrites the button captions using
        /// other phrase IDs.
        /// </summary>
        private void Translate()
        { 
            helpIconRegKey.TooltipMessage = Localizator.Instance.GetPhrase(233, "Registration key which you have received after purchasing the program.");
            hiActivationKey.TooltipMessage = Localizator.Instance.GetPhrase(235, "Please enter the key which is specific to this computer, you should use this option only if you was not able to activate program automatically with permanent License Key.");

            btnCopyHardwareId.Text = Localizator.Instance.GetPhrase(-1, "Copy");
            btnPaste.Text = Localizator.Instance.GetPhrase(56, "Paste");
            btnPasteActivationKey.Text = Localizator.Instance.GetPhrase(56, "Paste");
            btnActivate.Text = Localizator.Instance.GetPhrase(214, "Activate");
        }

        /// <summary>
        /// Reads the values that ChangeKeyInRegistery and ProcessKeyResponse write under the same
        /// HKLM key; a missing value yields the "" default, and a non-string value makes the cast
        /// throw, which is only logged.
        /// </summary>
        private void GetMasterKeyFromRegister()
        {
            try
            {
                tbKey.Text = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Key", "");
                tbName.Text = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Name", "");
                tbEmail.Text = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Email", "");
                tbActivationKey.Text = (string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "RegKey", "");
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex, "");
            }
        }

        /// <summary>
        /// </summary>
        /// <param name="mtFoldersList">List of folders with Metatrader</param>
        public UcProductActivation(List<string> mtFoldersList)
        {
            InitializeComponent();

            _mtFolders = mtFoldersList;
            ShowAutoRegistrationControls();
        }

        public void SetMtFolders(List<string> mtFoldersList)
        {
            _mtFolders = mtFoldersList;
        }

        /// <summary>
        /// Keeps only entries with a non-empty InstallPath; a null sequence gives an empty list
        /// rather than null, so ProcessKeyResponse then installs into no folders.
        /// </summary>
        public void SetMtFolders(IEnumerable<InstallInfo> installInfos)
        {
            var list = new List<string>();
            if (installInfos != null)
            {
                foreach (InstallInfo info in installInfos)
                {
                    if (!string.IsNullOrEmpty(info.InstallPath))
                    {
                        list.Add(info.InstallPath);
                    }
                }
            }
            _mtFolders = list;
        }

        private void cbUseDemo_CheckedChanged(object sender, EventArgs e)
        {
            string strDemo = Localizator.Instance.GetPhrase(223, "Try DEMO");
            string strActivate = Localizator.Instance.GetPhrase(214, "Activate");

            btnActivate.Refresh();
        }

        public event Utils.EmptyDelegate TryDemoClick;

        /// <summary>
        /// Copying the delegate to a local first means an unsubscribe between the null check and
        /// the call cannot leave a null to invoke.
        /// </summary>
        protected virtual void OnTryDemoClick()
        {
            Utils.EmptyDelegate handler = TryDemoClick;
            if (handler != null) handler();
        }



        public event Utils.EmptyDelegate RegistrationComplete;

        protected virtual void OnRegistrationComplete()
        {
            Utils.EmptyDelegate handler = RegistrationComplete;
            if (handler != null) handler();
        }

        /// <summary>
        /// Setting shouldChangeColor here turns on live validation colouring from now on, even if
        /// this attempt fails the field check.
        /// </summary>
        private void btnActivate_Click(object sender, EventArgs e)
        {
            shouldChangeColor = true;
            if (AreFieldsFilled())
            {
                // The registry is written before the key is checked, so name, email and license
                // key persist even when activation then fails.
                ChangeKeyInRegistery();
                RegisterKey();
            }
            else
            {
                string notification = Localizator.Instance.GetPhrase(236, "All fields are required. Please fill all fields.");
                new MagicMB(notification, "", MessageType.OK, -1, false).ShowDialog();
            }
        }

        /// <summary>
        /// Only non-empty values are written, so an emptied field never erases a stored value;
        /// checks use the untrimmed text, while RegisterKey trims before use. Writing under HKLM
        /// needs rights to that hive, and a failure is only logged.
        /// </summary>
        private void ChangeKeyInRegistery()
        {
            try
            {
                string newKey = tbKey.Text;
                string newName = tbName.Text;
                string newEmail = tbEmail.Text;
                if (!string.IsNullOrEmpty(newKey)) 
                { 
                    Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Key", newKey);
                }

                if (!string.IsNullOrEmpty(newName))
                {
                    Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Name", newName);
                }

                if (!string.IsNullOrEmpty(newEmail))
                {
                    Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "Email", newEmail);
                }
            }
            catch (Exception ex)
            {
                Logger.Instance.LogException(ex, "");
            }
        }

        /// <summary>
        /// Colours the label red for empty text and black otherwise, so each call also resets any
        /// earlier red mark.
        /// </summary>
        private bool IsFieldFilled(System.Windows.Forms.Metro.TextBox textBox, Label label)
        {
            bool result = true;
            if (string.IsNullOrEmpty(textBox.Text))
            {
                label.ForeColor = System.Drawing.Color.Red;
                result = false;
            }
            else
            {
                label.ForeColor = System.Drawing.Color.Black;
            }
            return result;
        }

        private bool AreFieldsFilled()
        {
            bool result = true;
            // Uses &= rather than && so every field is checked and coloured; for example an empty
            // name with filled email and key turns only the name label red and returns false.
            result &= IsFieldFilled(tbName, llbName);
            result &= IsFieldFilled(tbEmail, llbEmail);
            result &= IsFieldFilled(tbKey, lbKey);
            return result;
        }

        /// <summary>
        /// Tries the local DLL check first: a serial key that already passes is processed directly
        /// without any web request. Otherwise the server is asked to turn the serial key and
        /// hardware ID into a registration key, which ProcessKeyResponse then checks again with the
        /// DLL.
        /// </summary>
        private void RegisterKey()
        {
            string userName = tbName.Text.Trim();
            string userEmail =tbEmail.Text.Trim();
            string serialKey = tbKey.Text.Trim();
            string hardwareId = Utils.GetHardwareId();
            if (CheckRegistrationKey(serialKey,"fc2"))
            {
                ProcessKeyResponse(serialKey); 
                return;
            }

            var response = this.GetKeyResponse(serialKey, hardwareId, "FC2", userName,userEmail);
            // Any error or non-OK response stops here: the message is logged and the
            // RegistrationFailed dialog receives all inputs so the user can see or retry them.
            if (response.HasError || !response.IsResponseOk)
            {
                Logger.Instance.Log(response.Message);
                new Forms.RegistrationFailed(response, userName, userEmail, serialKey, hardwareId).ShowDialog();
                return;
            }
            this.ProcessKeyResponse(response.Key);
        }

        /// <summary>
        /// Shows its own error box on failure, so callers only need to return quietly when it
        /// yields false.
        /// </summary>
        private bool IsRegKeyValid(string regKey)
        {
            bool isValid = CheckRegistrationKey(regKey,"fc2");
            if (!isValid)
            {
                string invalidRegKeyMessage = Localizator.Instance.GetPhrase(237, "Registration key is invalid");
                string error = Localizator.Instance.GetPhrase(1015, "Error");

                MessageBox.Show(invalidRegKeyMessage, error);
            }
            return isValid;
        }

        /// <summary>
        /// Accepts both the long license codes and their one-letter forms: "FCP" and "s" both give
        /// "s"; any other value, including null, throws.
        /// </summary>
        private string GetTypeForDll(string licenseType)
        {
            switch (licenseType)
            {
                case "FCM":
                    return "m";
                case "FCP":
                    return "s";
                case "FCR":
                    return "w";

                case "m":
                    return "m";
                case "s":
                    return "s";
                case "w":
                    return "w";
                default:
                    throw new Exception("Unknown type of license \"" + licenseType + "\"");
            }
        }

        /// <summary>
        /// Shared end step for the local, web and manual paths. The registry and Config are updated
        /// before the try block, so a failure while installing into a folder still leaves the key
        /// stored; the finally block restores the cursor and re-enables Activate in every outcome.
        /// </summary>
        private void ProcessKeyResponse(string key)
        {
            if (!IsRegKeyValid(key))
            {
                return;
            }
             
            // IsRegKeyValid has already accepted the key, so this guard only keeps an empty string
            // out of the registry.
            if (!string.IsNullOrEmpty(key))
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\ForexCopier", "RegKey", key);
            }
            btnActivate.Enabled = false;
            Config.Instance.SerialKey = key;
            Config.Instance.RegistrationName = tbName.Text;
            Config.Instance.SaveMainConfig();

            // Applied after SaveMainConfig so the scheme is built from the config that already
            // holds the new serial key.
            Installation.Installer.Instance.ApplyScheme(false);

            Cursor currentCursor = Cursor.Current;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Stops at the first folder that throws; folders before it already hold the
                // license, and the catch reports the exception message in its place.
                foreach (var folder in _mtFolders)
                {
                  Utils.InstallLicense(folder, key);
                }

                string successfullRegistration = Localizator.Instance.GetPhrase(90, "The product has been successfully registered");
                string congradulation = Localizator.Instance.GetPhrase(91, "Congratulations!");

                MessageBox.Show(successfullRegistration, congradulation, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Raised only once every folder has been installed and the success box has been
                // dismissed.
                OnRegistrationComplete();
            }
            catch (Exception ex)
            {
                string registrationFailed = Localizator.Instance.GetPhrase(94, "Registration failed");
                string errorMessage = Localizator.Instance.GetPhrase(1015, "Error");
                MessageBox.Show(registrationFailed + Environment.NewLine+ "Error message:"+Environment.NewLine + ex.Message, errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = currentCursor;
                btnActivate.Enabled = true;
            }
        }

        /// <summary>
        /// Sends all five values to the web helper and parses its text reply into a KeyResponse
        /// with HasError, IsResponseOk, Message and Key.
        /// </summary>
        private KeyResponse GetKeyResponse(string key, string hardwareId, string licenseType, string name,  string email)
        {
            return Utils.ProcessResponse(Utils.GetWebResponseInText(key, hardwareId, licenseType, name, email));
        }

        

        private void btnPaste_Click(object sender, EventArgs e)
        {
            tbKey.Text = Clipboard.GetText();
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            if (shouldChangeColor)
            {
                llbName.ForeColor = string.IsNullOrEmpty(tbName.Text) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            }
        }

        private void tbEmail_TextChanged(object sender, EventArgs e)
        {
            if (shouldChangeColor)
            {
                // Email uses IsValidEmail here, stricter than the non-empty test AreFieldsFilled
                // applies when Activate is clicked.
                llbEmail.ForeColor = !EmailSender.IsValidEmail(tbEmail.Text) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            }
        }

        private void tbKey_TextChanged(object sender, EventArgs e)
        {
            if (shouldChangeColor)
            {
                lbKey.ForeColor = string.IsNullOrEmpty(tbKey.Text) ? System.Drawing.Color.Red : System.Drawing.Color.Black;
            }
        }

        private void btnPasteActivationKey_Click(object sender, EventArgs e)
        {
            tbActivationKey.Text = Clipboard.GetText();
        }

        /// <summary>
        /// Manual path: the pasted activation key goes straight to ProcessKeyResponse untrimmed,
        /// with no name/email check and no web request.
        /// </summary>
        private void lbtnRegistrer_Click(object sender, EventArgs e)
        {
            ProcessKeyResponse(tbActivationKey.Text);
        }

        /// <summary>
        /// The link toggles modes; each Show method also sets the link text to the mode it would
        /// switch to next.
        /// </summary>
        private void llManualAutoActivation_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (isManualActivation)
            {
                ShowAutoRegistrationControls();
            }
            else
            {
                ShowManualRegistrationControls();
            }
            isManualActivation = !isManualActivation;
        }

        /// <summary>
        /// Hides nothing but disables every automatic-mode input, including Activate, so only the
        /// manual Register button can submit.
        /// </summary>
        private void ShowManualRegistrationControls()
        {
            string manual = Localizator.Instance.GetPhrase(226, "Automatic activation");
            llManualAutoActivation.BaseText = manual;
            tlpManual.Visible = true;

            panel1.Visible = true;
            llActivationKey.Visible = true;
            tbActivationKey.Visible = true;
            btnPasteActivationKey.Visible = true;
            hiActivationKey.Visible = true;
            lbtnRegistrer.Visible = true;

            lblHardwareId.Visible = true;
            tbHardwareId.Visible = true;
            btnCopyHardwareId.Visible = true;

            llbName.Enabled = false;
            llbEmail.Enabled = false;
            lbKey.Enabled = false;
            tbName.Enabled = false;
            tbEmail.Enabled = false;
            tbKey.Enabled = false;
            btnPaste.Enabled = false;
            btnActivate.Enabled = false;
            helpIconRegKey.Enabled = false;
        }

        private void ShowAutoRegistrationControls()
        {
            string manual = Localizator.Instance.GetPhrase(215, "Manual activation");
            llManualAutoActivation.BaseText = manual;
            tlpManual.Visible = false;

            panel1.Visible = false;
            llActivationKey.Visible = false;
            tbActivationKey.Visible = false;
            btnPasteActivationKey.Visible = false;
            hiActivationKey.Visible = false;
            lbtnRegistrer.Visible = false;

            lblHardwareId.Visible = false;
            tbHardwareId.Visible = false;
            btnCopyHardwareId.Visible = false;

            llbName.Enabled = true;
            llbEmail.Enabled = true;
            lbKey.Enabled = true;
            tbName.Enabled = true;
            tbEmail.Enabled = true;
            tbKey.Enabled = true;
            btnPaste.Enabled = true;
            btnActivate.Enabled = true;
            helpIconRegKey.Enabled = true;
        }

        private void btnCopyHardwareId_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(tbHardwareId.Text);
        }


        /// <summary>
        /// Opens the purchase page with the system's default handler for the link.
        /// </summary>
        private void lnklblBuy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.product-shop.example/Purchase?utm_source=Program&utm_medium=Copier2&utm_campaign=Program_Copier2&utm_term=ActivationForm_BuyLink");
        }

        /// <summary>
        /// Raises TryDemoClick for whichever parent subscribed.
        /// </summary>
        private void btnDemoVersion_Click(object sender, EventArgs e)
        {
            OnTryDemoClick();
        }

        /// <summary>
        /// Runs after the constructor, so these captions replace the ones Translate set; the
        /// no-break space keeps "Register program" from wrapping between its two words.
        /// </summary>
        private void UcProductActivation_Load(object sender, EventArgs e)
        {
            btnActivate.Text = Localizator.Instance.GetPhrase(304, "Activate");
            btnPaste.Text = Localizator.Instance.GetPhrase(302, "Paste");
            btnPasteActivationKey.Text = Localizator.Instance.GetPhrase(302, "Paste");
            btnCopyHardwareId.Text = Localizator.Instance.GetPhrase(221, "Copy");
            lbtnRegistrer.Text = Localizator.Instance.GetPhrase(222, "Register\u00A0program");

            helpIconRegKey.Text = Localizator.Instance.GetPhrase(233, "Registration key which you have received after purchasing the program.");
            hiActivationKey.Text = Localizator.Instance.GetPhrase(235, "Please enter the key which is specific to this computer, you should use this option only if you was not able to activate program automatically with permanent License Key.");
        }
    }
}
