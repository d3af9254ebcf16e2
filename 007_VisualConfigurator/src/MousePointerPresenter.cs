/*
 * Acts as an arrow end that follows the mouse instead of an expert. The constructor subscribes to
 * the parent control's MouseMove, and each move raises ArrowMouseMove and then ArrowPointChanged,
 * so listeners redraw the arrow toward the pointer. Delete unsubscribes and raises DetachArrow;
 * after that the presenter no longer tracks the pointer.
 */
using System.Drawing;
using System.Windows.Forms;
using NorraLio.Lib.Annotations;
using VisualConfigurator.Managers;
using VisualConfigurator.SerializeData;

namespace VisualConfigurator
{
    public class MousePointerPresenter : ISupportArrow
    {
        public event ArrowPointChangedEventHandler ArrowPointChanged;
        public event MouseEventHandler ArrowMouseMove;
        protected virtual void OnArrowMouseMove(MouseEventArgs e)
        {
            var handler = ArrowMouseMove;
            if (handler != null) handler(this, e);
        }
        protected virtual void OnArrowPointChanged()
        {
            ArrowPointChangedEventHandler handler = ArrowPointChanged;
            if (handler != null) handler();
        }
        private readonly Control _parent;

        public event DetachArrowEventHandler DetachArrow;

        protected virtual void OnDetachArrow()
        {
            DetachArrowEventHandler handler = DetachArrow;
            if (handler != null) handler();
        }

        /// <summary>
        /// Always null, because this end stands for the pointer rather than an expert.
        /// </summary>
        public ExpertData ExpertData { get { return null; } }
        /// <summary>
        /// The control passed in is used for the coordinate conversion and may differ from the
        /// control whose mouse moves are tracked.
        /// </summary>
        public Point GetArrowPoint([NotNull]Control parent)
        {
            // MousePosition is in screen coordinates; convert it to the parent's client space
            // before SchemeManager adjusts it.
            Point point = parent.PointToClient(Control.MousePosition);
            point = SchemeManager.Instance.GetArrowPoint(point);
            return point;
        }
        public MousePointerPresenter([NotNull]Control parent)
        {
            _parent = parent;
            _parent.MouseMove += ParentOnMouseMove;
        }
        private void ParentOnMouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            // The raw mouse event is raised before the point-changed notification.
            OnArrowMouseMove(mouseEventArgs);
            OnArrowPointChanged();
        }
        public void Delete()
        {
            // Detaching from MouseMove stops the parent from calling back into this presenter.
            _parent.MouseMove -= ParentOnMouseMove;
            OnDetachArrow();
        }        
    }
}
