/*
 * Declares a callback type that takes the Control passed as sender.
 */
using System.Windows.Forms;

namespace NorraLio.Controls
{
    public delegate void EventWithSender(Control sender);
}
