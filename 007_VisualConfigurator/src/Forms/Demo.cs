/*
 * Shows a fixed comparison of demo and full limits, built by InitializeComponent; the OK button
 * closes the dialog and the link label opens a purchase web page.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace VisualConfigurator.Forms {
    public partial class Demo : Form {
        public Demo() {
            // Creates every control field, so it must run before any of them is touched.
            InitializeComponent();
        }

        #region events

        private void btnOk_Click(object sender, EventArgs e) {
            Close();
        }

        private void newStyleLinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
            Process.Start("http://www.tradetool.example/Purchase?utm_source=Program&utm_medium=Copier2&utm_campaign=Program_Copier2&utm_term=DemoForm");
        }
        #endregion
    }
}
