using System.Globalization;
using System.Windows.Forms;

namespace NorraLio.Lib.UserControls
{
    /// <summary>
    /// A text box for a number from MinimumValue to MaximumValue with at most DigitCount decimals.
    /// It takes only digits and one decimal point (a comma counts as one); Value is null while the
    /// text is no such number.
    /// </summary>
    public class NumericTextbox : TextBox
    {
        public int DigitCount { get; set; }
        public double MinimumValue { get; set; }
        public double MaximumValue { get; set; } = double.MaxValue;

        public double? Value
        {
            get
            {
                string text = Text.Trim().Replace(',', '.');
                int point = text.IndexOf('.');
                double value;
                if ((point >= 0 && text.Length - point - 1 > DigitCount)
                    || !double.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out value)
                    || value < MinimumValue || value > MaximumValue)
                    return null;
                return value;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            bool point = e.KeyChar == '.' || e.KeyChar == ',';
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)
                && !(point && DigitCount > 0 && Text.IndexOfAny(new[] { '.', ',' }) < 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
