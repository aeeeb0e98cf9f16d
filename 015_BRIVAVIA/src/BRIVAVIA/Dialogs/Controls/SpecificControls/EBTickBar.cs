/*
 * A tick bar that draws ticks for the enclosing range slider, as gray lines or as value text. It
 * finds that slider by walking up from its templated parent and reads its options and lower
 * slider. It uses the slider's explicit ticks, or else generates them from the minimum in steps of
 * the tick frequency up to the maximum. Each tick is placed proportionally along the lower
 * slider's width.
 */
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace BRIVAVIA.Dialogs.Controls.SpecificControls
{
    public class EBTickBar : TickBar
    {
        /// <summary>
        /// Walks from the templated parent up the logical Parent chain. It returns the first range
        /// slider found, or null once the chain ends.
        /// </summary>
        private BRIVAVIARangeSlider FindParent()
        {
            DependencyObject lCurrentObject = TemplatedParent;
            while (lCurrentObject != null)
            {
                if (lCurrentObject is BRIVAVIARangeSlider)
                {
                    return lCurrentObject as BRIVAVIARangeSlider;
                }
                FrameworkElement lCastedObject = lCurrentObject as FrameworkElement;
                if(lCastedObject != null)
                {
                    lCurrentObject = lCastedObject.Parent;
                }
            }
            return null;
        }
        protected override void OnRender(DrawingContext dc)
        {
            BRIVAVIARangeSlider lParent = FindParent();
            if(lParent != null)
            {
                // Only the lower slider's ticks are read, since both sliders receive the same
                // forced ticks.
                DoubleCollection lWantedTicks = lParent.LowerSlider.Ticks;
                if(lWantedTicks == null)
                {
                    lWantedTicks = new DoubleCollection();
                }
                if(lWantedTicks.Count == 0)
                {
                    lWantedTicks = new DoubleCollection();
                    // Example: 0..10 with frequency 2.5 gives 0, 2.5, 5, 7.5 and 10. The 1e-6
                    // tolerance keeps the last tick despite float drift from repeated addition,
                    // and a frequency of zero or less yields no ticks.
                    for (double i = lParent.CurrentOptions.MinValue; lParent.CurrentOptions.TicksFrequency > 0 && TalneNo.Maths.EBDouble.IsLowerOrEqual(i, lParent.CurrentOptions.MaxValue, 0.000001); i += lParent.CurrentOptions.TicksFrequency)
                    {
                        lWantedTicks.Add(i);
                    }
                }
                foreach (double lWantedTick in lWantedTicks)
                {
                    // Example: range 0..10, tick 5, slider 220 wide gives 5 / 10 * 220 = 110. A range
                    // of a single value draws its tick at the start.
                    double lRange = lParent.CurrentOptions.MaxValue - lParent.CurrentOptions.MinValue;
                    // Offsets use the lower slider's width, not this tick bar's own width.
                    double lOffset = TalneNo.Maths.EBDouble.IsZero(lRange, 0.000001) ? 0 : (lWantedTick - lParent.CurrentOptions.MinValue) / lRange * lParent.LowerSlider.ActualWidth;
                    // The value text is drawn at 8 points in Verdana, with its left edge at the
                    // tick offset along the top of the bar.
                    if (lParent.CurrentOptions.TicksDisplayKind == BRIVAVIARangeSlider.RangeSliderOptions.TickDisplayKind.kString)
                    {
                        FormattedText lText = new FormattedText(lWantedTick.ToString(),
                                                                new System.Globalization.CultureInfo(""),
                                                                FlowDirection.LeftToRight,
                                                                new Typeface("Verdana"),
                                                                8,
                                                                Brushes.Black, VisualTreeHelper.GetDpi(this).PixelsPerDip);
                        dc.DrawText(lText, new Point(lOffset, 0));
                    }
                    else if(lParent.CurrentOptions.TicksDisplayKind == BRIVAVIARangeSlider.RangeSliderOptions.TickDisplayKind.kLines)
                    {
                        // Each line tick is a 1-wide gray stroke 10 units tall. With kNone nothing
                        // is drawn, although the loop still runs.
                        dc.DrawLine(new Pen(Brushes.Gray, 1), new Point(lOffset, 0), new Point(lOffset, 10));
                    }
                }
            }
        }
    }
}
