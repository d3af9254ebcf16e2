/*
 * Tests two custom controls. NewStyleRadioButton clears the other buttons of its GroupName even
 * when they sit in other panels of the same page. NumericTextbox gives a null Value unless its
 * text parses inside its limits and digit count.
 */
using System.Windows.Forms;
using NorraLio.Lib.LocalizableControls.NewStyleControls;
using NorraLio.Lib.UserControls;
using Xunit;

namespace ForexTradeCopier.Tests.UiLibrary
{
    public class ControlsTests
    {
        [Fact]
        public void RadioButtonsOfOneGroupNameAreExclusiveAcrossPanels()
        {
            var page = new UserControl();
            var first = new FlowLayoutPanel();
            var second = new FlowLayoutPanel();
            var third = new FlowLayoutPanel();
            page.Controls.Add(first);
            page.Controls.Add(second);
            page.Controls.Add(third);
            var copyAll = new NewStyleRadioButton { GroupName = "FilteringOrders" };
            var filter = new NewStyleRadioButton { GroupName = "FilteringOrders" };
            var otherGroup = new NewStyleRadioButton { GroupName = "EmergencyStop" };
            first.Controls.Add(copyAll);
            third.Controls.Add(otherGroup);
            second.Controls.Add(filter);

            // The EmergencyStop button is checked first and must stay checked, so only a matching
            // group name clears; copyAll and filter sit in different panels, with a third panel in
            // between.
            otherGroup.Checked = true;
            copyAll.Checked = true;
            filter.Checked = true;

            Assert.False(copyAll.Checked);
            Assert.True(filter.Checked);
            Assert.True(otherGroup.Checked);
        }

        [Fact]
        public void NumericTextboxValueIsNullOutsideItsLimitsAndDigits()
        {
            var box = new NumericTextbox { DigitCount = 2, MinimumValue = 1, MaximumValue = 1000 };

            box.Text = "12.5";
            Assert.Equal(12.5, box.Value);
            // Both comma and dot are read as the decimal separator: "0,25" parses but is below
            // MinimumValue 1, so null, while "3,75" gives 3.75; "3.755" has three digits against
            // DigitCount 2.
            box.Text = "0,25";
            Assert.Null(box.Value);
            box.Text = "1000";
            Assert.Equal(1000.0, box.Value);
            box.Text = "1000.01";
            Assert.Null(box.Value);
            box.Text = "3,75";
            Assert.Equal(3.75, box.Value);
            box.Text = "3.755";
            Assert.Null(box.Value);
            box.Text = "";
            Assert.Null(box.Value);
            box.Text = "-5";
            Assert.Null(box.Value);
        }
    }
}
