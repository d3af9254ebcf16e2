using System.ComponentModel;
using System.Drawing;

// The Metro look's form, status strip and text box; their users write them fully qualified.
namespace System.Windows.Forms.Metro
{
    public class Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Whether the resize grip shows in the lower right corner.
        /// </summary>
        public bool SizingGrip
        {
            get { return SizeGripStyle != SizeGripStyle.Hide; }
            set { SizeGripStyle = value ? SizeGripStyle.Auto : SizeGripStyle.Hide; }
        }
    }

    public class StatusStrip : System.Windows.Forms.StatusStrip
    {
        public StatusStrip(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// A text box that can also hold an input format, a progress colour and a search worker for the
    /// screens that set them.
    /// </summary>
    public class TextBox : System.Windows.Forms.TextBox
    {
        public string TextFormat { get; set; }
        public Color ProgressBarColor { get; set; }
        public BackgroundWorker BackgroundWorkerSearch { get; set; }
    }
}
