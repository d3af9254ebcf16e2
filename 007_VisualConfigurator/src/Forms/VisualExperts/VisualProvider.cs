/*
 * A source box for the scheme: it wraps a SourceData, places its arrow anchor at its right edge
 * and opens the dialogs that fill that data. A box built with showSettings and an empty MtPath
 * goes through first-time setup, where BasicConfigurationForm's result decides whether the box is
 * discarded, finished, tuned further or given arrows from loaded data. Later edits go through
 * SourceCustomConfigurationForm. After either path it adds arrows to the receivers that
 * SchemeManager links to this source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using NorraLio.Lib;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;
using Logger = NorraLio.Lib.Logger;

namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualProvider : VisualExpertConfigurator, ISupportArrow
    {
        /// <summary>
        /// The designer code here only moves the settings icon and its label to the left edge and
        /// adds a second click handler; the controls themselves come from the base.
        /// </summary>
        public VisualProvider()
        {
            InitializeComponent();
            ExpertData = new SourceData();
            RightToLeft = RightToLeft.No;
            SchemeManager.Instance.AttachControl(this);
        }

        /// <summary>
        /// Create provider from XML
        /// </summary>
        /// <param name="expertData"></param>
        public VisualProvider(SourceData expertData, bool showSettings = false)
        {
            InitializeComponent();
            RightToLeft = RightToLeft.No;
            ExpertData = expertData;

            // An empty MtPath marks an unconfigured source. Cancelling the setup that follows
            // disposes the box and clears _needAttachControl, so the box is not attached below.
            if (showSettings)
            {
                if (String.IsNullOrEmpty(ExpertData.MtPath))
                    FirstLaunch = true;

                ShowSettingsAndFillData();
            }

            SetLabelNameMT();
            if (_needAttachControl)
            {
                SchemeManager.Instance.AttachControl(this);
            }
        }


        public Color ArrowColor { get; set; }

        /// <summary>
        /// The anchor is the midpoint of the right edge in parent coordinates: Location (100, 50),
        /// Width 269 and Height 82 give (369, 91), with Height / 2 rounded down.
        /// </summary>
        public Point GetArrowPoint(Control parent)
        {
            var p = new Point(Location.X + Width, Location.Y + Height / 2);
            return GetGlobalPoint(parent, this, p);
        }

        private void BtnChangeParamsClick(object sender, EventArgs e)
        {
            ShowSettingsAndFillData();
        }

        protected override void ShowSettingsAndFillData()
        {
            if (FirstLaunch)
            {
                var addMtForm = new BasicConfigurationForm(ExpertData);
                var dialogResult = DialogResult.Cancel;
                // An AccessViolationException from the dialog is logged and leaves dialogResult at
                // Cancel, so the box is discarded as if the user had cancelled.
                try
                {
                    dialogResult = addMtForm.ShowDialog();
                }
                catch (AccessViolationException e)
                {
                    Logger.Instance.LogException(e, "");
                }
                if (dialogResult == DialogResult.Cancel)
                {
                    _needAttachControl = false;
                    SchemeManager.Instance.DetachControl(this);
                    Dispose();
                }
                else
                {
                    // Every non-Cancel result takes the form's ExpertData and raises
                    // SettingsChanged. OK finishes setup, Retry opens the tuning form first, and
                    // Ignore also rebuilds arrows from LoadedData. Any other result only keeps the
                    // data and leaves FirstLaunch set.
                    ExpertData = addMtForm.ExpertData;
                    var loaded = addMtForm.LoadedData;
                    if (dialogResult == DialogResult.OK)
                    {
                        _needAttachControl = true;
                        CreateVisualControl();
                    }
                    else if (dialogResult == DialogResult.Retry)
                    {
                        _needAttachControl = true;
                        //настрока тюнинга
                        var customSettinsForm = new SourceCustomConfigurationForm(ExpertData as SourceData, false);
                        customSettinsForm.ShowDialog();
                        ExpertData = customSettinsForm.ExpertData;
                        CreateVisualControl();
                    }
                    else if (dialogResult == DialogResult.Ignore)
                    {
                        //загрузка данных
                        CreateVisualControl();
                        LoadArrows(loaded);
                    }
                    OnSettingsChanged();
                }
            }
            else
            {
                // A copy is kept so SettingsChanged is raised only when the edited data no longer
                // equals it.
                var cloned= (ExpertData as SourceData).Clone();
                var customSettinsForm = new SourceCustomConfigurationForm(ExpertData as SourceData, true);
                customSettinsForm.ShowDialog();
                ExpertData = customSettinsForm.ExpertData;
                CreateVisualControl();
                if (!ExpertData.Equals(cloned))
                {
                    OnSettingsChanged();
                }
            }
            DrawArrows();
        }

        /// <summary>
        /// Load arrows from receivers
        /// </summary>
        /// <param name="source">Source expert, for wich we need all arrows that was connected</param>
        private void LoadArrows(ExpertData source)
        {
            if (source == null) return;

            // End points are collected first and arrows added afterwards, so ArrowList is not
            // walked while AddFinalArrow runs.
            var arrowList = SchemeManager.Instance.ArrowList;
            var list = new System.Collections.Generic.List<ISupportArrow>();

            foreach (var arrow in arrowList)
            {
                // Matches on the starting box's data being equal to source, so arrows that
                // belonged to the loaded data are re-created from this box.
                if (arrow.StartingPoint.ExpertData.Equals(source))
                {
                    list.Add(arrow.EndPoint);
                }
            }

            foreach (var slave in list)
            {
                SchemeManager.Instance.AddFinalArrow(this, slave);
            }
        }

        /// <summary>
        /// Create visual controll
        /// </summary>
        private void CreateVisualControl()
        {
            // Clearing FirstLaunch makes the next settings request take the edit path instead of
            // first-time setup.
            FirstLaunch = false;
            SetLabelNameMT();
            SchemeManager.Instance.RedrawArrows();
        }

        /// <summary>
        /// Draw arrows to all receivers
        /// </summary>
        private void DrawArrows()
        {
            var receivers = SchemeManager.Instance.GetReceiversBySourceData((SourceData)ExpertData);
            foreach (var receiver in receivers)
            {
                SchemeManager.Instance.AddArrow(this, receiver);
            }
        }
    }
}
