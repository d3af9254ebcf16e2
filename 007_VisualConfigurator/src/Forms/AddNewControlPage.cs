/*
 * User control that shows the tutorial image stretched over its whole area, with no logic beyond
 * designer setup.
 */
using System.Windows.Forms;

namespace VisualConfigurator.Forms
{
    public partial class AddNewControlPage : UserControl
    {
        public AddNewControlPage()
        {
            InitializeComponent();
        }
    }
}
