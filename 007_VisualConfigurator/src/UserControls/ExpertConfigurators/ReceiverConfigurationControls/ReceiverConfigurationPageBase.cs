/*
 * Base page for receiver configuration screens; it sets font-based autoscaling and the
 * localization key and default caption that derived pages start from.
 */
using System.ComponentModel;

namespace VisualConfigurator.UserControls.ExpertConfigurators.ReceiverConfigurationControls
{
    public class ReceiverConfigurationPageBase : EAConfigurationPageBase
    {
        private IContainer components;

        public ReceiverConfigurationPageBase()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer-held components are released only on explicit disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DefaultValue = "Configuration";
            this.LocalizeID = 280;
            this.Name = "ReceiverConfigurationPageBase";
            this.ResumeLayout(false);
        }
    }
}
