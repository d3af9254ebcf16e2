/*
 * Master box on the scheme, holding MasterData, with its arrow anchor at the middle of its right
 * edge. Its settings dialog is ChangeParametersProvider; a cancelled first launch removes the
 * master and disposes the box. Each settings run ends by adding arrows from this box to every
 * VisualProcessor that ArrowManager links to this MasterData.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualProvider : VisualExpertConfigurator, ISupportArrow
    {
        public VisualProvider()
        {
            InitializeComponent();
            // InitializeComponent has just written the designer text "Master " into the base's
            // plain ExpertData through TextChanged; the MasterData assigned here does not carry
            // that name.
            ExpertData = new MasterData();
            RightToLeft = RightToLeft.No;
        }

        public VisualProvider(MasterData expertData,bool showSettings=false)
        {
            InitializeComponent();
            RightToLeft = RightToLeft.No;
            ExpertData = expertData;
            if (showSettings)
            {
                if (string.IsNullOrEmpty(ExpertData.MtPath)) FirstLaunch = true;
                ShowSettingsAndFillData();
            }
            // Only a non-empty name replaces the designer text, and the assignment writes the same
            // name back through TextChanged.
            if (!string.IsNullOrEmpty(ExpertData.ConfiguratorName)) lblMt.Text = ExpertData.ConfiguratorName;
        }

        public Color ArrowColor { get; set; }

        public new Point GetArrowPoint(Control parent)
        {
            // Right edge, vertically centred: Location (100,50), Width 271 and Height 82 give
            // (371,91) before GetGlobalPoint maps the point.
            Point point = new Point(Location.X + Width, Location.Y + Height / 2);
            return GetGlobalPoint(parent, this, point);
        }

        private void BtnChangeParamsClick(object sender, EventArgs e)
        {
            ShowSettingsAndFillData();
        }

        protected override void ShowSettingsAndFillData()
        {
            try
            {
                ChangeParametersProvider changeParameters = new ChangeParametersProvider((MasterData) ExpertData, FirstLaunch);
                // Cancel removes the box only on first launch; a later Cancel falls through and
                // takes the form's ExpertData, just like OK.
                if (changeParameters.ShowDialog() == DialogResult.Cancel && FirstLaunch)
                {
                    MastersManager.Instance.Remove((MasterData) ExpertData);
                    ArrowManager.Instance.DetachControl(this);
                    Dispose();
                }
                else
                {
                    FirstLaunch = false;
                    ExpertData = changeParameters.ExpertData;
                    var masterData = ExpertData as MasterData;
                    if (masterData != null)
                    {
                        string configuratorName = masterData.ConfiguratorName;
                        lblMt.Text = string.IsNullOrEmpty(configuratorName) ? lblMt.Text : configuratorName;
                    }
                }
            }
            catch (Exception)
            {
            }

            // Runs after the try block whether the dialog succeeded, was cancelled or threw.
            DrawArrows();
        }

        private void DrawArrows()
        {
            foreach (VisualProcessor visualProcessor in ArrowManager.Instance.GetProcessorsByMasterData((MasterData) ExpertData))
            {
                ArrowManager.Instance.AddArrow(this, visualProcessor);
            }
        }
    }
}
