/*
 * Receiver box on the scheme: a VisualExpertConfigurator holding ReceiverData, whose logo switches
 * to a reverse icon when ReverseMode is set and whose arrow anchor is the middle of its left edge.
 * Settings go through BasicConfigurationForm on first launch and ReceiverCustomConfigurationForm
 * afterwards. After either path, CreateVisualControl refreshes the icon and label and asks
 * SchemeManager to redraw the arrows. The data constructor opens the settings before Init and
 * skips attaching to SchemeManager when a cancelled first dialog has cleared _needAttachControl.
 */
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
        /// ReceiverData.
        /// </summary>
        public VisualProcessor()
        {
            InitializeComponent();
            Init();
            ExpertData = new ReceiverData(true);
        }

        public VisualProcessor(ReceiverData receiverData, bool showSettings = false)
        {
            InitializeComponent();
            ExpertData = receiverData;
            if (showSettings)
            {
                // An empty MtPath marks a new receiver, so the first dialog is the basic one.
                if(string.IsNullOrEmpty(ExpertData.MtPath))FirstLaunch=true;
                ShowSettingsAndFillData();
            }
            // Init runs after the settings so the icon and label reflect the data the dialogs
            // returned.
            Init();
            if (_needAttachControl)
            {
                SchemeManager.Instance.AttachControl(this);
            }
        }

        private void Init()
        {
            if (ExpertData != null)
            {
                SetIcon();
                SetLabelNameMT();
            }
        }

        /// <summary>
        /// As in VisualProvider: on first launch the basic dialog decides (Cancel removes the box,
        /// OK takes the defaults, Retry also opens the receiver settings, Ignore also restores the
        /// routes of the account whose settings were copied); later only the receiver settings open.
        /// </summary>
        protected override void ShowSettingsAndFillData()
        {
            if (FirstLaunch)
            {
                var addMtForm = new BasicConfigurationForm(ExpertData);
                if (addMtForm.ShowDialog() == DialogResult.Cancel)
                {
                    // Clearing the flag stops the constructor from attaching the box to
                    // SchemeManager after this return.
                    _needAttachControl = false;
                    SlavesManager.Instance.Remove((ReceiverData) ExpertData);
                    SchemeManager.Instance.DetachControl(this);
                    Dispose();
                    return;
                }
                // Each dialog hands back its own ExpertData, which replaces the box's data before
                // the next step uses it.
                ExpertData = addMtForm.ExpertData;
                if (addMtForm.DialogResult == DialogResult.Retry)
                {
                    var customSettinsForm = new ReceiverCustomConfigurationForm(ExpertData as ReceiverData, false);
                    customSettinsForm.ShowDialog();
                    ExpertData = customSettinsForm.ExpertData;
                }
                else if (addMtForm.DialogResult == DialogResult.Ignore)
                {
                    LoadArrows(addMtForm.LoadedData);
                }
                CreateVisualControl();
                OnSettingsChanged();
            }
            else
            {
                // A copy taken before editing lets the Equals check below raise OnSettingsChanged
                // only when the data differs; the data is taken from the form however the dialog
                // was closed.
                var cloned = (ExpertData as ReceiverData).Clone();
                var customSettinsForm = new ReceiverCustomConfigurationForm(ExpertData as ReceiverData, true);
                customSettinsForm.ShowDialog();
                ExpertData = customSettinsForm.ExpertData;
                CreateVisualControl();
                if (!ExpertData.Equals(cloned))
                {
                    OnSettingsChanged();
                }
            }
        }

        /// <summary>
        /// Draws to this box the routes that come into the receiver whose settings were copied.
        /// </summary>
        private void LoadArrows(ExpertData receiver)
        {
            // There is nothing to copy when the basic form loaded no data.
            if (receiver == null) return;

            // Sources are collected first and arrows are added afterwards, so AddFinalArrow runs
            // only after the enumeration of ArrowList has finished.
            var sources = new System.Collections.Generic.List<ISupportArrow>();
            foreach (var arrow in SchemeManager.Instance.ArrowList)
            {
                if (arrow.EndPoint.ExpertData.Equals(receiver))
                {
                    sources.Add(arrow.StartingPoint);
                }
            }
            foreach (var source in sources)
            {
                SchemeManager.Instance.AddFinalArrow(source, this);
            }
        }

        private void CreateVisualControl()
        {
            // Leaves first-launch mode, so the next settings request opens only the receiver form.
            FirstLaunch = false;
            SetIcon();
            SetLabelNameMT();
            SchemeManager.Instance.RedrawArrows();
        }

        private void SetIcon()
        {
            // Only ReceiverData picks an icon; any other data type leaves the current image
            // unchanged.
            var slaveData= ExpertData as ReceiverData;
            if(slaveData!=null)
            {
                mtLogo.Image = slaveData.ReverseMode ? Resources.reverse_icon : Resources.tab_module_metatrader;
            }

        }

        /// <summary>
        /// Anchor at the left edge, vertically centred, in the parent's coordinates before
        /// GetGlobalPoint maps it: Location (40,120) with Height 82 gives (40,161).
        /// </summary>
        public new Point GetArrowPoint(Control parent)
        {
            //x0, y+h/2
            Point point = new Point(Location.X , Location.Y + Height / 2);
            return GetGlobalPoint(parent, this, point);
        }

        public override string ToString()
        {
            return mainPanel.TextHeadline;
        }

        private void BtnChangeParamsClick(object sender, EventArgs e)
        {
            ShowSettingsAndFillData();
        }
    }
}
