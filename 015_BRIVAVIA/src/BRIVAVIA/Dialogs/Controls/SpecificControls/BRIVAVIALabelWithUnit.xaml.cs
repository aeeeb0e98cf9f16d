/*
 * Shows a number in a label, truncated rather than rounded to a chosen number of decimals, with an
 * optional unit after it. Each of the value, unit and precision setters reformats the label at
 * once, so they can be set in any order. The range slider uses two of these as its min and max
 * legends.
 */
using System.Windows;
using System.Windows.Controls;

namespace BRIVAVIA.Dialogs.Controls.SpecificControls
{
    /// <summary>
    /// Interaction logic for BRIVAVIALabelWithUnit.xaml
    /// </summary>
    public partial class BRIVAVIALabelWithUnit : UserControl
    {
        /// <summary>
        /// Backing fields. They start as 0, no unit and 2 decimals, so a new control shows "0".
        /// </summary>
        private double mValue;
        private string mUnitString;
        private int    mPrecision;

        public BRIVAVIALabelWithUnit()
        {
            InitializeComponent();
            mValue = 0.0;
            mUnitString = "";
            mPrecision = 2;
        }
        public Label Label
        {
            get { return LabelUnitValue; }
        }
        public double Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
                UpdateLabel();
            }
        }
        public string UnitString
        {
            get
            {
                return mUnitString;
            }
            set
            {
                mUnitString = value;
                UpdateLabel();
            }
        }
        public int Precision
        {
            get
            {
                return mPrecision;
            }
            set
            {
                mPrecision = value;
                UpdateLabel();

            }
        }
        /// <summary>
        /// Builds the text from the current fields. The truncation below looks for '.' as the
        /// decimal separator in the string ToString returns inside this culture scope.
        /// </summary>
        private void UpdateLabel() 
        {
            using (new TalneNo.Globalisation.EBCultureScope(""))
            {
                // truncating to precision
                string lLabelValue = "";
                int lCurrentPrecision = mPrecision;
                if (mPrecision == 0)
                {
                    // With precision 0 the "0" format rounds instead of truncating, so 2.7 shows
                    // as "3".
                    lLabelValue = Value.ToString("0");
                }
                else
                {
                    // Example: 3.14159 at precision 2 truncates to "3.14", and 1.2345E-07 gives
                    // mantissa "1.2345", then "1.23", then "1.23E-07".
                    lLabelValue = Value.ToString();
                    // Keep any exponent aside so only the mantissa is truncated.
                    string lExponent = "";
                    int lExpPos = lLabelValue.IndexOfAny(new char[] { 'E', 'e' });
                    if (lExpPos != -1)
                    {
                        lExponent = lLabelValue.Substring(lExpPos);
                        lLabelValue = lLabelValue.Substring(0, lExpPos);
                    }
                    int lDotPos = lLabelValue.IndexOf('.');

                    if (lDotPos != -1)
                    {
                        // The precision is capped by the digits actually present, so 1.5 at
                        // precision 3 stays "1.5" with no padding. A whole number such as 4 has no
                        // dot and is shown unchanged.
                        lCurrentPrecision = System.Math.Min(lCurrentPrecision, lLabelValue.Length - lDotPos - 1);
                        lLabelValue = lLabelValue.Substring(0, lLabelValue.IndexOf('.') + lCurrentPrecision + 1);
                    }
                    lLabelValue += lExponent;
                }
                // adding unit string
                if (!string.IsNullOrEmpty(UnitString))
                {
                    lLabelValue += " ";
                    lLabelValue += UnitString;
                }

                LabelUnitValue.Content = lLabelValue;
            }
        }
    }
}
