/*
 * A scheme box for one expert. It holds an ExpertData and shows its name as the panel headline. It
 * forwards mouse events from its inner panel and child controls to itself, so listeners on the box
 * see them. Moving the box raises ArrowPointChanged, and disposing it raises DetachArrow, which
 * lets connected arrows follow or drop it. The close icon and the right-click menu remove the
 * expert from the master or slave manager, unlink it from its sources, detach it from
 * SchemeManager and dispose it, while subclasses supply the settings dialog that a double-click
 * opens.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using NorraLio.Lib;
using NorraLio.Lib.Forms;
using MessageType = NorraLio.Lib.Forms.MessageType;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Managers;
using VisualConfigurator.Properties;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualExpertConfigurator : UserControl, ISupportArrow
    {
        /// <summary>
        /// Longest name shown whole; longer names are cut to 26 characters plus "...", which again
        /// makes 29 characters.
        /// </summary>
        protected const int MAX_ALLOWED_NAME_LENGTH = 29;
        public delegate void SettingsChangedDelegate();

        public event SettingsChangedDelegate SettingsChanged;

        /// <summary>
        /// The delegate is copied into a local first, so a handler removed between the null check
        /// and the call cannot cause a null invocation; OnDetachArrow and OnArrowPointChanged use
        /// the same pattern.
        /// </summary>
        protected virtual void OnSettingsChanged()
        {
            SettingsChangedDelegate handler = SettingsChanged;
            if (handler != null) handler();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExpertData ExpertData { get; set; }

        /// <summary>
        /// Read by VisualProvider to send ShowSettingsAndFillData down the first-time setup path
        /// instead of the edit path.
        /// </summary>
        protected bool FirstLaunch = false;

        /// <summary>
        /// Starts true; VisualProvider clears it when first-time setup is cancelled and the box
        /// disposes itself, so its constructor then skips attaching to SchemeManager.
        /// </summary>
        protected bool _needAttachControl = true;

        /// <summary>
        /// VisualProvider's constructors make no explicit base call, so this one runs first for
        /// them, wiring the events in InitConfigurator before they replace ExpertData.
        /// </summary>
        public VisualExpertConfigurator()
        {
            InitializeComponent();

            ExpertData = new ExpertData();
            InitConfigurator();
        }

        public VisualExpertConfigurator(ExpertData expertData)
        {
            InitializeComponent();

            ExpertData = expertData;
            InitConfigurator();
        }

        /// <summary>
        ///     Initialize control,
        ///     Connect disposed event to main control
        /// </summary>
        private void InitConfigurator()
        {
            // Any move tells arrow listeners that the anchor point changed, and disposal tells
            // them to detach, which covers every removal path that ends in Dispose.
            Move += (sender, args) => OnArrowPointChanged();
            Disposed += (sender, args) => OnDetachArrow();
        }

        /// <summary>
        /// Set parameter name in schemes 
        /// and in managers
        /// </summary>
        protected void SetLabelNameMT()
        {
            if (ExpertData != null)
            {
                // Example: a 35-character name becomes its first 26 characters plus "...", while a
                // 29-character name is shown unchanged. A null or empty name leaves the current
                // headline, initially "Account name", as it is.
                if (!string.IsNullOrEmpty(ExpertData.NameInScheme) && ExpertData.NameInScheme.Length > MAX_ALLOWED_NAME_LENGTH)
                {
                    mainPanel.TextHeadline = ExpertData.NameInScheme.Substring(0, 26) + "...";
                }
                if (!string.IsNullOrEmpty(ExpertData.NameInScheme) && ExpertData.NameInScheme.Length <= MAX_ALLOWED_NAME_LENGTH)
                {
                    mainPanel.TextHeadline = ExpertData.NameInScheme;
                }
            }
        }

        public void AttachToArrowManager()
        {
            SchemeManager.Instance.AttachControl(this);
        }

        /// <summary>
        /// The point is given in the coordinates of currentControl's parent. It adds the Location
        /// of that parent and of each further ancestor below drawPanel, stopping at drawPanel or at
        /// the top of the chain, then lets SchemeManager adjust the result. Example: (369, 91)
        /// inside a panel placed at (10, 20) in drawPanel becomes (379, 111).
        /// </summary>
        protected Point GetGlobalPoint(Control drawPanel, Control currentControl, Point localPoint)
        {
            Control currCtrl = currentControl;
            int x = localPoint.X;
            int y = localPoint.Y;
            while (currCtrl.Parent != null && currCtrl.Parent != drawPanel)
            {
                currCtrl = currCtrl.Parent;
                x = x + currCtrl.Location.X;
                y = y + currCtrl.Location.Y;
            }

            return SchemeManager.Instance.GetArrowPoint(new Point(x, y));
        }


        public event ArrowPointChangedEventHandler ArrowPointChanged;

        public event DetachArrowEventHandler DetachArrow;

        public Point GetArrowPoint(Control parent)
        {
            return SchemeManager.Instance.GetArrowPoint(parent.Location);
        }

        protected virtual void OnDetachArrow()
        {
            var handler = DetachArrow;
            if (handler != null) handler();
        }

        protected virtual void OnArrowPointChanged()
        {
            ArrowPointChangedEventHandler handler = ArrowPointChanged;
            if (handler != null) handler();
        }

        private void PbCloseMouseEnter(object sender, EventArgs e)
        {
            pbClose.Image = Resources.close2;
            closeToolTip.Show("Remove this MT from scheme", pbClose);
        }

        private void PbCloseMouseLeave(object sender, EventArgs e)
        {
            pbClose.Image = Resources.close1;
            closeToolTip.Hide(pbClose);
        }

        private void PbCloseClick(object sender, EventArgs e)
        {
            RemoveMtFromScheme();
        }

        private void RemoveMtFromScheme()
        {
            // Phrases 136 and 137 come from the localizer, with the English texts as fallbacks,
            // and surround the quoted scheme name.
            string question = Localizator.Instance.GetPhrase(136, "Are you sure that you want to exclude") + $" \"{ExpertData.NameInScheme}\" " 
                + Localizator.Instance.GetPhrase(137, "account from copying scheme?");

            var messageBox = new MagicMB(question, "", MessageType.Information, -1, false);
            var result = messageBox.AskYesNo();
            if (result == DialogResult.Yes)
            {
                // SettingsChanged is raised before anything is removed, while ExpertData is still
                // registered in the managers.
                OnSettingsChanged();
                // A provider's data is removed from the masters. Any other box is treated as a
                // receiver and removed from the slaves and from every source that lists it.
                if (this is VisualProvider)
                    MastersManager.Instance.Remove(ExpertData as SourceData);
                else
                {
                    SlavesManager.Instance.Remove(ExpertData as ReceiverData);
                    var sources = SchemeManager.Instance.GetSourceDataByReceiverData(ExpertData as ReceiverData);
                    foreach (var source in sources)
                    {
                        // Only the first entry with a matching Guid is removed from each source,
                        // and it is removed after the inner loop ends, so Receivers is not changed
                        // while it is being enumerated.
                        ReceiverInfoForSource toRemove = null;
                        foreach (var receiverInfoForSource in source.Receivers)
                        {
                            if (receiverInfoForSource.Guid == ExpertData.Guid)
                            {
                                toRemove = receiverInfoForSource;
                                break;
                            }
                        }
                        if (toRemove != null)
                        {
                            source.Receivers.Remove(toRemove);
                        }
                    }

                }
                // Detaching comes before Dispose; Dispose then raises DetachArrow through the
                // handler wired in InitConfigurator.
                SchemeManager.Instance.DetachControl(this);
                Dispose();
            }
        }

        private void ControlLoad(object sender, EventArgs e)
        {
            label2.Text = Localizator.Instance.GetPhrase(145, "Settings");
            // The screen names a new box after building it, so the headline is set again here.
            SetLabelNameMT();
            // Subscribes the direct children and their own children, one level deep, so entering
            // any of them raises this control's MouseEnter; deeper descendants are not subscribed.
            foreach (Control elem in Controls)
            {
                if (elem.HasChildren)
                {
                    foreach (Control target in elem.Controls)
                    {
                        SubscribeControl(target);
                    }
                }
                SubscribeControl(elem);
            }
        }

        private void SubscribeControl(Control control)
        {
            control.MouseEnter += (sender, args) => OnMouseEnter(args);
        }

        /// <summary>
        /// These handlers re-raise mainPanel's mouse events as this control's own. The arguments
        /// pass unchanged, so their coordinates are relative to mainPanel, which sits at (1, 0)
        /// inside this control.
        /// </summary>
        private void ControlMouseUp(object sender, MouseEventArgs e)
        {
            OnMouseUp(e);
        }

        private void ControlMouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }

        private void ControlMouseMove(object sender, MouseEventArgs e)
        {
            OnMouseMove(e);
        }

        private void ControlMouseEnter(object sender, EventArgs e)
        {
            OnMouseEnter(e);
        }

        /// <summary>
        /// VisualProvider attaches a second handler to the same icon. This one is attached first,
        /// in the base designer code, so it runs before the settings dialog opens.
        /// </summary>
        private void btnChangeParams_Click(object sender, EventArgs e)
        {
            Tip.Instance.Close();
            WaitDialogManager.ShowWaitDialog();
        }

        private void ControlMouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the menu. Its first item drops every arrow for this expert,
            // and its second asks for confirmation before removing the expert, as the close icon
            // does.
            if (e.Button == MouseButtons.Right)
            {
                //Представление меню
                var menu = new ContextMenu
                {
                    MenuItems =
                    {
                        new MenuItem("Delete all relations"), 
                        new MenuItem("Remove this MT from scheme")
                    }
                };
                menu.MenuItems[0].Click += RemoveAllRelations;
                menu.MenuItems[1].Click += (o, args) => RemoveMtFromScheme();
                menu.Show(this, e.Location);
            }
        }

        private void RemoveAllRelations(object sender, EventArgs eventArgs)
        {
            SchemeManager.Instance.RemoveArrowsByExpertData(ExpertData);
        }

        /// <summary>
        /// Empty here, so a double-click does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void ShowSettingsAndFillData()
        {
            
        }

        private void ControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            //Представление настроек
            ShowSettingsAndFillData();
        }

        /// <summary>
        /// Re-reads only the Settings caption (phrase 145) after a language switch; the headline
        /// and menu texts are left as they are.
        /// </summary>
        public void changeLanguage()
        {
            label2.Text = Localizator.Instance.GetPhrase(145, "Settings");
        }
    }
}
