using System.Windows.Forms;

namespace NorraLio.Lib
{
    /// <summary>
    /// The program's one floating hint window; screens hide it when what it points at goes away.
    /// </summary>
    public class Hint : Form
    {
        private static Hint instance;

        private Hint()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
        }

        public static Hint Instance
        {
            get { return instance ?? (instance = new Hint()); }
        }
    }
}
