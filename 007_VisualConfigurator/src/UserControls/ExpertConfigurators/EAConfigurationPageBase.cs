/*
 * Base user control for configuration pages. It shows a docked header label as the page caption
 * and sends caption changes through ControlLocalizer. It also lets subclasses switch the enclosing
 * tab control to another page by type. Text and BaseText both read the label, while DefaultValue
 * holds the fallback caption that is reapplied whenever LocalizeID is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.Lib.LocalizableControls;
// ReSharper disable EmptyGeneralCatchClause

namespace VisualConfigurator.UserControls.ExpertConfigurators
{
    public class EAConfigurationPageBase : UserControl, ILocalizableControl
    {
        private string _defaultValue;
        private IContainer components;
        private NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel lblHeader;
        int _localizeID = -1;

        public EAConfigurationPageBase()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }

        [Description("Configuration page caption.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string Text
        {
            get { return BaseText; }
            // Setting Text does not write the label directly; the value goes to ControlLocalizer,
            // which decides what the header finally shows.
            set { ControlLocalizer.SetLocalizableText(this, value); }
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string DefaultValue
        {
            get { return _defaultValue; }
            set
            {
                _defaultValue = value;
                // The label is updated immediately only in real design mode, so the designer
                // preview shows the default caption.
                if (Utils.IsRealDesignMode)
                    BaseText = value;
            }
        }

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public string BaseText
        {
            get { return lblHeader.Text; }
            set { lblHeader.Text = value; }
        }

        public int LocalizeID
        {
            get { return _localizeID; }
            set
            {
                _localizeID = value;
                // Changing the ID reapplies the caption through the localizer, and a null or empty
                // DefaultValue is passed on as string.Empty.
                if (String.IsNullOrEmpty(DefaultValue))
                    ControlLocalizer.SetLocalizableText(this, string.Empty);
                else
                    ControlLocalizer.SetLocalizableText(this, DefaultValue);
            }
        }

        protected void ActivateConfigurationPage<T>() where T : Control, IEaConfigurationPage
        {
            // Searches the controls of the whole parent form, and when several controls of type T
            // exist, only the first one decides which tab is selected.
            var controlsOfType = VisualConfiguratorUtils.GetAllControlsOfType<T>(ParentForm);
            if (controlsOfType.Count > 0)
            {
                var tabPage = VisualConfiguratorUtils.GetParentControlOfType<TabPage>(controlsOfType[0]);
                if (tabPage != null)
                {
                    // The page must sit in a TabPage that is itself inside a TabControl; if either
                    // lookup fails, control falls through to the error dialog.
                    var tabControl = VisualConfiguratorUtils.GetParentControlOfType<TabControl>(tabPage);
                    if (tabControl != null)
                    {
                        tabControl.SelectTab(tabPage);
                        return;
                    }
                }
            }
            // Reached when no control of type T is found or its tab page or tab control cannot be
            // located.
            new MagicMB(String.Format("Cannot find configuration page {0}", typeof (T).Name), "Error",
                        MessageType.Error).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblHeader = new NorraLio.Lib.LocalizableControls.NewStyleControls.NewStyleLabel();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BaseText = "Configuration";
            this.lblHeader.DefaultValue = "Configuration";
            this.lblHeader.Dock = DockStyle.Top;
            this.lblHeader.LocalizeID = 280;
            this.lblHeader.Location = new Point(0, 0);
            this.lblHeader.Margin = new Padding(4, 0, 4, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Padding = new Padding(0, 15, 0, 0);
            this.lblHeader.Size = new Size(780, 50);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.TextAlign = ContentAlignment.TopCenter;
            // 
            // EAConfigurationPageBase
            // 
            this.AutoScaleDimensions = new SizeF(9F, 21F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.lblHeader);
            this.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.Margin = new Padding(4, 5, 4, 5);
            this.MaximumSize = new Size(780, 580);
            this.Name = "EAConfigurationPageBase";
            this.Size = new Size(780, 580);
            this.ResumeLayout(false);
        }
    }
}
