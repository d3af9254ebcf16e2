/*
 * Base user control for one account box on the scheme canvas: it holds the account's ExpertData
 * and shows a logo, a name label, a settings button and a close icon. On construction it registers
 * itself with ArrowManager and wires its own Move and Disposed events to ArrowPointChanged and
 * DetachArrow, so subscribers hear when the arrow point moves or the box goes away. Mouse events
 * from the inner panel, label and logo are re-raised as the control's own events, and a
 * double-click goes to ShowSettingsAndFillData, which VisualProvider and VisualProcessor override.
 * The close icon and the right-click menu remove the account from MastersManager or SlavesManager
 * after a confirmation and dispose the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;
using NorraLio.Lib.Forms;
using NorraLio.Lib.LocalizableControls;
using NorraLio.Lib.Localizator;
using VisualConfigurator.Managers;
using VisualConfigurator.Properties;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator.Forms.VisualExperts
{
    public partial class VisualExpertConfigurator : UserControl , ISupportArrow
    {
        #region Events

        /// <summary>
        /// Backing delegate for ArrowPointChanged; it is null while nobody is subscribed, and it is
        /// replaced rather than mutated because delegates are immutable.
        /// </summary>
        private ArrowPointChangedEventHandler mArrowPointChanged;
        public event ArrowPointChangedEventHandler ArrowPointChanged
        {
            // Lock-free subscribe: the handler is combined with the delegate last read, and the
            // result is published only if the field still holds that delegate; if another thread
            // changed it in the meantime, CompareExchange returns the newer value and the loop
            // retries with it.
            add 
            {
                ArrowPointChangedEventHandler prevHandler;
                ArrowPointChangedEventHandler currHandler = mArrowPointChanged;
                do
                {
                    prevHandler = currHandler;
                    ArrowPointChangedEventHandler newHandler = (ArrowPointChangedEventHandler) Delegate.Combine(prevHandler, value);
                    currHandler = Interlocked.CompareExchange<ArrowPointChangedEventHandler>(ref mArrowPointChanged, newHandler, prevHandler);
                }
                while (currHandler != prevHandler);
            }

            // Same retry loop for unsubscribing; removing a handler that is not subscribed leaves
            // the list as it was, and removing the last one sets the field back to null.
            remove 
            { 
                ArrowPointChangedEventHandler prevHandler;
                ArrowPointChangedEventHandler currHandler = mArrowPointChanged;

                do
                {
                    prevHandler = currHandler;
                    ArrowPointChangedEventHandler newHandler = (ArrowPointChangedEventHandler)Delegate.Remove(prevHandler, value);
                    currHandler = Interlocked.CompareExchange<ArrowPointChangedEventHandler>(ref mArrowPointChanged, newHandler, prevHandler);
                }
                while (currHandler != prevHandler);
            }
        }

        /// <summary>
        /// Backing delegate for DetachArrow, managed by the same compare-and-swap accessors as
        /// ArrowPointChanged.
        /// </summary>
        private DetachArrowEventHandler mDetachArrow;
        public event DetachArrowEventHandler DetachArrow
        {
            add
            {
                DetachArrowEventHandler prevHandler;
                DetachArrowEventHandler currHandler = mDetachArrow;
                do
                {
                    prevHandler = currHandler;
                    DetachArrowEventHandler newHandler = (DetachArrowEventHandler)Delegate.Combine(prevHandler, value);
                    currHandler = Interlocked.CompareExchange<DetachArrowEventHandler>(ref mDetachArrow, newHandler, prevHandler);
                }
                while (currHandler != prevHandler);
            }

            remove
            {
                DetachArrowEventHandler prevHandler;
                DetachArrowEventHandler currHandler = mDetachArrow;

                do
                {
                    prevHandler = currHandler;
                    DetachArrowEventHandler newHandler = (DetachArrowEventHandler)Delegate.Remove(prevHandler, value);
                    currHandler = Interlocked.CompareExchange<DetachArrowEventHandler>(ref mDetachArrow, newHandler, prevHandler);
                }
                while (currHandler != prevHandler);
            }
        }

        #endregion

        /// <summary>
        /// Hidden keeps the designer from writing this property into InitializeComponent; each
        /// constructor assigns it instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ExpertData ExpertData { get; set; }
        /// <summary>
        /// Subclasses set this when the data has no MtPath yet, which puts their settings handling
        /// into first-launch mode.
        /// </summary>
        protected bool FirstLaunch = false;

        /// <summary>
        /// Starts with an empty ExpertData; subclasses that call this constructor replace it
        /// afterwards with their own data type.
        /// </summary>
        public VisualExpertConfigurator()
        {
            InitializeComponent();
            ExpertData = new ExpertData();
            InitConfigurator();
        }

        /// <summary>
        /// Takes the caller's object itself, so later edits made through the label change that same
        /// object.
        /// </summary>
        public VisualExpertConfigurator(ExpertData expertData)
        {
            InitializeComponent();
            ExpertData = expertData;
            InitConfigurator();
        }

        #region Init

        private void InitConfigurator()
        {
            // Registers with ArrowManager on every construction; AttachToArrowManager makes the
            // same call again on demand.
            ArrowManager.Instance.AttachControl(this);
            // delegate is being called when location changes
            // we need to tell ArrowManager that our point has changed
            Move += (sender, args) => OnArrowPointChanged();
            // Every Dispose, including the one in RemoveMtFromScheme, raises Disposed and so
            // DetachArrow, telling subscribers the box is gone.
            Disposed += (sender, args) => OnDetachArrow();
        }

        #endregion

        /// <summary>
        /// Paints a fading frame around the inner panel straight onto the control's surface. The
        /// surface is first cleared to BackColor, then a rectangle larger than the panel by
        /// highlightThickness on each side is stroked with a pen twice that thick, so the stroke
        /// reaches from the panel edge outward by 2 × highlightThickness. This drawing happens
        /// outside the Paint cycle, so the next repaint of the control paints over it.
        /// </summary>
        private void DrawShadow(Color color, int highlightThickness)
        {
            Graphics shadowGraphics = CreateGraphics();
            shadowGraphics.Clear(BackColor);
            
            // Example: a panel at (9,8) sized 254×67 with thickness 10 gives a rectangle at
            // (-1,-2) sized 274×87 and a 20-pixel pen; the parts outside the 271×82 control are
            // clipped.
            int shadowRectangleWidth = panel.Width + highlightThickness * 2;
            int shadowRectangleHeight = panel.Height + highlightThickness * 2;
            int shadowRectangleX = panel.Location.X - highlightThickness;
            int shadowRectangleY = panel.Location.Y - highlightThickness;

            Rectangle shadowRectangle = new Rectangle(shadowRectangleX, shadowRectangleY, shadowRectangleWidth,
                                                      shadowRectangleHeight);

            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(shadowRectangle);

            // The colour runs from the given centre colour to transparent at the rectangle's
            // outline; the centre point is half the width and height, computed with integer
            // division, e.g. (137,43) for the 274×87 rectangle.
            PathGradientBrush gradientBrush =
                new PathGradientBrush(path)
                    {
                        CenterPoint = new PointF(shadowRectangleWidth / 2, shadowRectangleHeight / 2),
                        CenterColor = color,
                        SurroundColors = new[] { Color.Transparent }
                    };

            Pen pen = new Pen(gradientBrush, highlightThickness * 2);

            shadowGraphics.DrawRectangle(pen, shadowRectangle);
            shadowGraphics.Dispose();
        }

        /// <summary>
        /// Thin black frame: a 2-pixel pen on a rectangle 1 pixel outside the panel.
        /// </summary>
        public void RemoveSelection()
        {
            DrawShadow(Color.Black, 1);
        }

        /// <summary>
        /// Wide steel-blue glow reaching 20 pixels beyond the panel edge.
        /// </summary>
        public void ShowSelection()
        {
            DrawShadow(Color.SteelBlue, 10);
        }

        public void AttachToArrowManager()
        {
            ArrowManager.Instance.AttachControl(this);
        }

        /// <summary>
        /// Turns a point given in the coordinates of currentControl's parent into drawPanel
        /// coordinates, by adding the Location of each ancestor below drawPanel, and then lets
        /// ArrowManager map it. Example: a box inside a panel at (10,20) that sits on drawPanel
        /// turns (5,5) into (15,25); if the box sits directly on drawPanel, the point is unchanged.
        /// If drawPanel is not an ancestor, offsets are summed up to and including the top-level
        /// control.
        /// </summary>
        protected Point GetGlobalPoint(Control drawPanel, Control currentControl, Point localPoint)
        {
            Control tmpControl = currentControl;
            int globalX = localPoint.X;
            int globalY = localPoint.Y;
            while (tmpControl.Parent != null && tmpControl.Parent != drawPanel)
            {
                tmpControl = tmpControl.Parent;
                globalX += tmpControl.Location.X;
                globalY += tmpControl.Location.Y;
            }
            Point res = ArrowManager.Instance.GetArrowPoint(new Point(globalX, globalY));
            return res;
        }

        /// <summary>
        /// Base anchor: the parent's Location is passed straight to ArrowManager. VisualProvider
        /// and VisualProcessor hide this method with 'new', so a call made through a
        /// VisualExpertConfigurator reference still lands here.
        /// </summary>
        public Point GetArrowPoint(Control parent)
        {
            return ArrowManager.Instance.GetArrowPoint(parent.Location);
        }

        #region RaisingEvents

        /// <summary>
        /// Raises DetachArrow with no arguments and does nothing when there are no subscribers.
        /// </summary>
        protected virtual void OnDetachArrow()
        {
            if (mDetachArrow != null) mDetachArrow();
        }

        /// <summary>
        /// Raised from the Move handler set in InitConfigurator.
        /// </summary>
        protected virtual void OnArrowPointChanged()
        {
            if (mArrowPointChanged != null) mArrowPointChanged();
        }

        #endregion

        #region Delete icon

        /// <summary>
        /// Hover swaps the close icon image and shows the tooltip; MouseLeave restores both.
        /// </summary>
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

        /// <summary>
        /// Remove mt from scheme
        /// </summary>
        private void RemoveMtFromScheme()
        {
            // Builds the question from localized phrases 136 and 137 around the quoted
            // ConfiguratorName, with the English texts passed as the second arguments.
            string msg = string.Format(
                           "{0} \"{1}\" {2}",
                           Localizator.Instance.GetPhrase(136, "Are you sure that you want to exclude"),
                           ExpertData.ConfiguratorName,
                           Localizator.Instance.GetPhrase(137, "account from copying scheme?"));

            if (new MagicMB(msg, "", MessageType.Default).AskYesNo() == DialogResult.Yes)
            {
                // Only a VisualProvider goes to MastersManager; every other subclass,
                // VisualProcessor included, goes to SlavesManager. The 'as' cast passes null when
                // the data is of another type.
                if (this is VisualProvider)
                {
                    MastersManager.Instance.Remove(ExpertData as MasterData);
                }
                else
                {
                    SlavesManager.Instance.Remove(ExpertData as SlaveData);
                }                
                // The box is detached before Dispose; Dispose then raises Disposed, which fires
                // DetachArrow.
                ArrowManager.Instance.DetachControl(this);
                Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Keeps ConfiguratorName equal to the label, so every change to lblMt.Text, whether from a
        /// subclass's designer text or from ChangedName, is written into the data object that is
        /// current at that moment.
        /// </summary>
        private void LblMtTextChanged(object sender, EventArgs e)
        {
            ExpertData.ConfiguratorName = lblMt.Text;
        }

        /// <summary>
        /// On Load, subscribes the top-level children and their direct children, so entering any of
        /// them raises this control's MouseEnter. With this layout that covers the panel and its
        /// four children; lblMt sits one level deeper and is wired to ControlMouseEnter in the
        /// designer instead.
        /// </summary>
        private void ControlLoad(object sender, EventArgs e)
        {
            foreach (Control control in Controls)
            {
                if (control.HasChildren)
                {
                    foreach (Control controlChild in control.Controls)
                    {
                        SubscribeControl(controlChild);
                    }
                }
                SubscribeControl(control);
            }
        }

        /// <summary>
        /// The lambda ignores the child as sender and passes the child's args on as this control's
        /// MouseEnter.
        /// </summary>
        private void SubscribeControl(Control control)
        {
            control.MouseEnter += (sender, args) => OnMouseEnter(args);
        }


        #region Events Forwarding

        /// <summary>
        /// Forwarding lets handlers attached to the configurator itself see presses, drags and
        /// releases on its inner controls; the coordinates in e stay relative to the child that
        /// raised the event.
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
        /// Draws a 1-pixel steel-blue border just inside the panel.
        /// </summary>
        private void PanelPaint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Pen pen = new Pen(Color.SteelBlue, 1);
            // Width and height are reduced by one because a 1-pixel rectangle covers width + 1
            // pixels: for the 254×67 panel, the 253×66 rectangle covers pixels 0–253 across and
            // 0–66 down.
            graphics.DrawRectangle(pen, new Rectangle(0, 0, panel.Width - 1, panel.Height - 1));
            pen.Dispose();
        }

        #endregion

        /// <summary>
        /// The base handler only closes the Tip window; VisualProvider's designer adds a second
        /// click handler that opens its settings.
        /// </summary>
        private void btnChangeParams_Click(object sender, EventArgs e)
        {
            Tip.Instance.Close();
        }

        /// <summary>
        /// A right-click on the panel, label or logo opens a two-item menu at the click location:
        /// item 0 removes every arrow of this ExpertData, and item 1 runs the same confirmed
        /// removal as the close icon.
        /// </summary>
        private void ControlMouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                cm.MenuItems.Add(new MenuItem("Delete all relations"));
                cm.MenuItems.Add(new MenuItem("Remove this MT from scheme"));
                cm.Show(this, e.Location);
                cm.MenuItems[0].Click += RemoveAllRelations;
                cm.MenuItems[1].Click += (o, args) => RemoveMtFromScheme();
            }
        }

        /// <summary>
        /// ArrowManager matches the arrows by this box's ExpertData.
        /// </summary>
        private void RemoveAllRelations(object sender, EventArgs eventArgs)
        {
            ArrowManager.Instance.RemoveArrowsByExpertData(ExpertData);
        }

        /// <summary>
        /// Copies the data's name into the label and shows it; the label's TextChanged then writes
        /// the same value back.
        /// </summary>
        private void ChangedName()
        {
            lblMt.Text = ExpertData.ConfiguratorName;
            lblMt.Visible = true;
        }

        /// <summary>
        /// Empty in the base class, so a double-click does nothing unless a subclass overrides it.
        /// </summary>
        protected virtual void ShowSettingsAndFillData()
        {
        }

        private void ControlMouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowSettingsAndFillData();
        }
    }
}
