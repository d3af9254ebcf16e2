using System.Drawing;
using System.Windows.Forms;

namespace NorraLio.Lib
{
    /// <summary>
    /// Runs control calls on the thread that owns the control.
    /// </summary>
    public class UiInvoker
    {
        private static readonly UiInvoker instance = new UiInvoker();

        public static UiInvoker Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// control.PointToClient(screenPoint), on invoker's thread.
        /// </summary>
        public Point ControlPointToClient(Control invoker, Control control, Point screenPoint)
        {
            if (invoker.InvokeRequired)
                return (Point)invoker.Invoke(new System.Func<Point>(() => control.PointToClient(screenPoint)));
            return control.PointToClient(screenPoint);
        }
    }
}
