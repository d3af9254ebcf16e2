using System;
using System.Drawing;
using System.Windows.Forms;
using VisualConfigurator.Managers;
using VisualConfigurator.Properties;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualProcessor : VisualExpertConfigurator, ISupportArrow
    {
        /// <summary>
        /// Init runs while ExpertData is still the base's plain instance, so SetIcon finds no
        /// SlaveData.
        /// </summary>
        public VisualProcessor()
        {
            InitializeComponent();
            Init();
            ExpertData = new SlaveData();
        }

        /// <summary>
        /// The settings dialog runs inside the constructor, before Init. A first-launch Cancel
        /// disposes the control before the caller receives it.
        /// </summary>
        public VisualProcessor(SlaveData slaveData, bool showSettings = false)
        {
            InitializeComponent();
            ExpertData = slaveData;
            if (showSettings)
            {
                if(string.IsNullOrEmpty(ExpertData.MtPath))FirstLaunch=true;
                ShowSettingsAndFillData();
            }
            Init();
        }

        private void Init()
        {
            if (ExpertData != null)
            {
                SetIcon();
                if(!string.IsNullOrEmpty(ExpertData.ConfiguratorName)) lblMt.Text = ExpertData.ConfiguratorName;
            }
        }

        /// <summary>
        /// Only a Cancel on first launch removes the block. Any other result, including a later
        /// Cancel, adopts the dialog's ExpertData and ends first-launch mode.
        /// </summary>
        protected override void ShowSettingsAndFillData()
        {
            ChangeParametersProcessor changeParametersForm =
                new ChangeParametersProcessor((SlaveData) ExpertData,FirstLaunch);
            if (changeParametersForm.ShowDialog() == DialogResult.Cancel && FirstLaunch)
            {
                SlavesManager.Instance.Remove((SlaveData) ExpertData);
                ArrowManager.Instance.DetachControl(this);
                Dispose();
            }
            else
            {
                FirstLaunch = false;
                ExpertData = changeParametersForm.ExpertData;
                var slaveData = ExpertData as SlaveData;
                if (slaveData != null)
                {
                    string configuratorName = slaveData.ConfiguratorName;
                    // An empty name keeps the current label text.
                    lblMt.Text = string.IsNullOrEmpty(configuratorName) ? lblMt.Text : configuratorName;
                    SetIcon();
                }
                ArrowManager.Instance.RedrawArrows();
            }
        }

        private void SetIcon()
        {
            var slaveData= ExpertData as SlaveData;
            if(slaveData!=null)
            {
                mtLogo.Image = slaveData.IsReverseMode ? Resources.reverse_icon : Resources.tab_module_metatrader;
            }

        }

        /// <summary>
        /// Midpoint of the left edge, where arrows from masters arrive. Location (100,50) with
        /// Height 82 gives (100,91).
        /// </summary>
        public new Point GetArrowPoint(Control parent)
        {
            //x0, y+h/2
            Point point = new Point(Location.X , Location.Y + Height / 2);
            return GetGlobalPoint(parent, this, point);
        }

        public override string ToString()
        {
            return lblMt.Text;
        }

        private void BtnChangeParamsClick(object sender, EventArgs e)
        {
            ShowSettingsAndFillData();
        }

        private void lblMt_TextChanged(object sender, EventArgs e)
        {
            ExpertData.ConfiguratorName = lblMt.Text;
        }
    }
}
