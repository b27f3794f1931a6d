// Stand-in for the outside custom-control library, which can't be had here. Written from the
// program's own callers: only the members that the forms use, doing the real checks.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace CustomControl.Windows.Forms
{
    /// <summary>How an input that fails the check is treated.</summary>
    public enum InputCheckedKind
    {
        Error
    }

    /// <summary>A text box for a number with a range, a number of decimals and leading zeros.</summary>
    public class CustomTextBox : TextBox
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public int DecimalPlace { get; set; }
        public bool UsedLimit { get; set; }
        public int ZeroSuppressDegit { get; set; }
        public InputCheckedKind CheckedKind { get; set; }

        public bool bOutOfRange { get; private set; }
        public string errorMessage { get; private set; } = "";
        public string errorTitle { get; private set; } = "";

        /// <summary>The number in the box; 0 while the box holds no number.</summary>
        public decimal Value
        {
            get
            {
                decimal number;
                return TryParse(out number) ? number : 0;
            }
            set { Text = Format(value); }
        }

        /// <summary>
        /// Reads the text as a number. Empty text is no error; a non-number, or a number outside
        /// MinValue..MaxValue when UsedLimit is set, is; otherwise Value takes it and the text is
        /// written back in the box's own format, keeping the leading zeros that were typed.
        /// </summary>
        public void Sanitize()
        {
            bOutOfRange = false;
            if (Text.Trim().Length == 0)
            {
                return;
            }
            decimal number;
            if (!TryParse(out number) || (UsedLimit && (number < MinValue || number > MaxValue)))
            {
                bOutOfRange = true;
                errorTitle = "Input Error";
                errorMessage = string.Format("Enter a number from {0} to {1}.", Format(MinValue), Format(MaxValue));
                return;
            }
            string typed = Text.Trim();
            int sep = typed.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal);
            Text = Format(Math.Round(number, DecimalPlace), (sep < 0 ? typed : typed.Substring(0, sep)).Count(char.IsDigit));
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            Sanitize();
            base.OnValidating(e);
        }

        private bool TryParse(out decimal number)
        {
            return decimal.TryParse(Text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture, out number);
        }

        private string Format(decimal number, int typedDigits = 0)
        {
            string text = Math.Abs(number).ToString("F" + DecimalPlace, CultureInfo.CurrentCulture);
            int sep = text.IndexOf(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal);
            int digits = sep < 0 ? text.Length : sep;
            int width = Math.Max(ZeroSuppressDegit, typedDigits);
            if (digits < width)
            {
                text = new string('0', width - digits) + text;
            }
            return number < 0 ? "-" + text : text;
        }
    }

    /// <summary>A multi-line text box; the form that owns it keeps lines and columns within the limits.</summary>
    public class CustomMultiTextBox : TextBox
    {
        public int MaxLine { get; set; }
        public int MaxColumn { get; set; }

        public CustomMultiTextBox()
        {
            Multiline = true;
        }
    }
}
