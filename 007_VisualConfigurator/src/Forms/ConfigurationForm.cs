using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NorraLio.Lib.Forms;
using VisualConfigurator.SerializeData;
using VisualConfigurator.UserControls;
using VisualConfigurator.UserControls.ExpertConfigurators;

namespace VisualConfigurator.Forms
{
    /// <summary>
    /// A tabbed settings dialog: one tab per settings page, the first one for the terminal folder.
    /// Save checks every shown page, then collects the pages into ExpertData.
    /// </summary>
    public class ConfigurationForm : Form
    {
        protected TabControl configurationPagesTabControl;
        protected TabPage mtPathPage;
        protected bool _showMtConfigurationPage = true;
        private List<IEaConfigurationPage> _pages = new List<IEaConfigurationPage>();
        // The data the dialog was opened with: Save collects the pages into it, Cancel leaves it.
        private ExpertData _data;

        public ExpertData ExpertData { get; set; }

        public ConfigurationForm()
        {
            configurationPagesTabControl = new TabControl { Dock = DockStyle.Fill, Name = "configurationPagesTabControl" };
            mtPathPage = new TabPage("MT4 terminal") { Name = "mtPathPage" };
            mtPathPage.Controls.Add(new BaseMt4ConfigurationControl { Dock = DockStyle.Fill });
            configurationPagesTabControl.Controls.Add(mtPathPage);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "Cancel", Name = "btnCancel", Width = 100 };
            var btnSave = new Button { Text = "Save", Name = "btnSave", Width = 100 };
            btnCancel.Click += (sender, args) => { DialogResult = DialogResult.Cancel; Close(); };
            FormClosed += (sender, args) => { if (DialogResult != DialogResult.OK && _data != null) ExpertData = _data; };
            btnSave.Click += BtnSaveClick;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnSave);

            Controls.Add(configurationPagesTabControl);
            Controls.Add(buttons);
            ClientSize = new System.Drawing.Size(800, 680);
            Text = "EA settings";
            StartPosition = FormStartPosition.CenterParent;
            // The first settings page is selected before the MT4 page goes: Mono shows no page when the selected one is removed.
            Load += (sender, args) => { if (!_showMtConfigurationPage) { configurationPagesTabControl.SelectedIndex = 1; configurationPagesTabControl.TabPages.Remove(mtPathPage); } };
        }

        /// <summary>
        /// Finds the settings pages on the tabs; call it once the tabs are built.
        /// </summary>
        protected void InitPagesCollection()
        {
            _pages = VisualConfiguratorUtils.GetAllControlsOfType<Control>(configurationPagesTabControl).OfType<IEaConfigurationPage>().ToList();
        }

        protected void FillDataTopages(ExpertData data)
        {
            ExpertData = _data = data;
            foreach (var page in _pages)
                page.SetData(data);
        }

        /// <summary>
        /// Collects the shown pages' values into a copy of the data the dialog was opened with, as
        /// ExpertData (the Summary tab shows it).
        /// </summary>
        protected void GetData()
        {
            ExpertData = Collect(_data is ReceiverData ? ((ReceiverData)_data).Clone() : (ExpertData)((ICloneable)_data).Clone());
        }

        private ExpertData Collect(ExpertData data)
        {
            foreach (var page in ShownPages())
                data = page.GetData(data);
            return data;
        }

        private IEnumerable<IEaConfigurationPage> ShownPages()
        {
            // A page whose tab was taken off the tab control is no longer under it.
            return _pages.Where(page => VisualConfiguratorUtils.GetParentControlOfType<TabControl>((Control)page) != null);
        }

        private void BtnSaveClick(object sender, EventArgs e)
        {
            foreach (var page in ShownPages())
            {
                string reason;
                if (!page.ValidateData(out reason))
                {
                    configurationPagesTabControl.SelectedTab = VisualConfiguratorUtils.GetParentControlOfType<TabPage>((Control)page);
                    new MagicMB(reason).ShowDialog();
                    return;
                }
            }
            ExpertData = _data = Collect(_data);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
