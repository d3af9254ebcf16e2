namespace VisualConfigurator.UserControls.ExpertConfigurators.SourceConfigurationControls
{
    /// <summary>
    /// Source configuration Page (Tab) - base for automatic resize
    /// </summary>
    public class SourceConfigurationPageBase : EAConfigurationPageBase
    {
        /// <summary>
        /// Only disposed when non-null. This class never assigns it, so Dispose passes straight to
        /// the base.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public SourceConfigurationPageBase()
        {
            // Sets font-based autoscaling at 9 by 21, the same as the summary page, so tabs
            // derived from this base scale alike.
            InitializeComponent();
        }
        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // SourceConfigurationPageBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9f, 21f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DefaultValue = "Configuration";
            this.LocalizeID = 280;
            this.Name = "SourceConfigurationPageBase";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
