/*
 * A two-thumb range control built from two overlapping Sliders, with lower never above upper. When
 * one thumb crosses the other, the other is pushed along with it. UpdateUI draws three lines
 * scaled to the grid width: unused on the left, used in the middle, unused on the right. It also
 * copies both thumb values into the min and max legend labels. Assigning CurrentOptions applies
 * range, ticks, colours and label visibility, and resets the thumbs to the full range.
 * ValueChanged fires when a drag ends, or on every value change when live tracking is on.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using TalneNo.Maths;

namespace BRIVAVIA.Dialogs.Controls.SpecificControls
{
    /// <summary>
    /// Interaction logic for BRIVAVIARangeSlider.xaml
    /// </summary>
    public partial class BRIVAVIARangeSlider : UserControl
    {
        /// <summary>
        /// Carries no arguments; handlers read GetMinimum and GetMaximum.
        /// </summary>
        public delegate void RangeSliderValueChanged();
        public event RangeSliderValueChanged ValueChanged;

        /// <summary>
        /// Settings applied all at once through CurrentOptions. The defaults are a 0..10 range, no
        /// ticks, a black used range over light grey, and both legends shown.
        /// </summary>
        public class RangeSliderOptions
        {
            public enum TickDisplayKind
            {
                kNone,
                kLines,
                kString
            }
            public int Precision { get; set; }
            public string Unit { get; set; }
            public double MinValue { get; set; }
            public double MaxValue { get; set; }
            public bool UseLiveTracking { get; set; }
            public bool DrawUnitStrings { get; set; }
            public bool ShowLabels { get; set; }
            public TickDisplayKind TicksDisplayKind { get; set; }
            /// <summary>
            /// Zero means no frequency-based ticks or snapping.
            /// </summary>
            public double TicksFrequency { get; set; }
            public TickPlacement TicksPlacement { get; set; }
            /// <summary>
            /// When non-empty, these exact tick values are used for snapping and for drawing by
            /// EBTickBar.
            /// </summary>
            public DoubleCollection ForcedTicks { get; set; }
            public Brush UnusedRangeColor { get; set; }
            public Brush UsedRangeColor { get; set; }
            public RangeSliderOptions()
            {
                MinValue = 0;
                MaxValue = 10;
                UnusedRangeColor = Brushes.LightGray;
                UsedRangeColor = Brushes.Black;
                TicksPlacement = TickPlacement.None;
                TicksFrequency = 0;
                TicksDisplayKind = TickDisplayKind.kNone;
                ForcedTicks = new DoubleCollection();
                UseLiveTracking = false;
                DrawUnitStrings = true;
                ShowLabels = true;
            }
        };
        /// <summary>
        /// Null until CurrentOptions is assigned. Until then, live tracking never fires.
        /// </summary>
        private RangeSliderOptions mOptions;

        public BRIVAVIARangeSlider()
        {
            InitializeComponent();
            LineUsedValues.X1 = 0;
            // ActualWidth is still 0 before layout, so real line positions come from UpdateUI on
            // Loaded.
            LineUsedValues.X2 = ActualWidth;
            LowerSlider.ValueChanged += LowerSlider_ValueChanged;
            UpperSlider.ValueChanged += UpperSlider_ValueChanged;
        }
        public void SetLowerSliderValue(double value)
        {
            LowerSlider.Value = value;
        }
        public void SetUpperSliderValue(double value)
        {
            UpperSlider.Value = value;
        }
        private void UpperSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Dragging upper below lower pulls lower down to it. Lower's handler then sets upper
            // to max(lower, upper), which equals upper, so WPF raises no further change.
            LowerSlider.Value = System.Math.Min(LowerSlider.Value, UpperSlider.Value);
            UpdateUI();
        }
        private void LowerSlider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            // Mirror rule: lower moved past upper pushes upper up to it.
            UpperSlider.Value = System.Math.Max(LowerSlider.Value, UpperSlider.Value);
            UpdateUI();
        }
        /// <summary>
        /// Example: range 0..10, lower 2, upper 7, grid 200 wide gives unused 0..40, used 40..140,
        /// and unused 140 to the upper slider's width.
        /// </summary>
        public void UpdateUI()
        {
            LegendMaximumUnit.Value = UpperSlider.Value;
            LegendMinimumUnit.Value = LowerSlider.Value;
            // Skips the geometry when either slider has a zero-width range, which would divide by
            // zero.
            if(!EBDouble.IsZero(LowerSlider.Maximum - LowerSlider.Minimum, 0.000001) &&
               !EBDouble.IsZero(UpperSlider.Maximum - UpperSlider.Minimum, 0.000001))
            { 
                // left
                double lSlideLength = (LowerSlider.Value - LowerSlider.Minimum) / (LowerSlider.Maximum - LowerSlider.Minimum);
                double lLength = GridSliders.ActualWidth * lSlideLength;
                LineUnusedMinValues.X1 = 0;
                LineUnusedMinValues.X2 = lLength;
                // right
                lSlideLength = (UpperSlider.Value - UpperSlider.Minimum) / (UpperSlider.Maximum - UpperSlider.Minimum);
                double lMaxPoint = GridSliders.ActualWidth * lSlideLength;
                LineUnusedMaxValues.X1 = lMaxPoint;
                LineUnusedMaxValues.X2 = UpperSlider.ActualWidth;

                LineUsedValues.X1 = lLength;
                LineUsedValues.X2 = lMaxPoint;
            }
            // With live tracking this fires for every value change, including those caused while
            // SetOptions applies a new range.
            if (mOptions != null && mOptions.UseLiveTracking && ValueChanged != null)
            {
                ValueChanged();
            }
        }
        public RangeSliderOptions CurrentOptions 
        { 
            get 
            { 
                return this.mOptions; 
            } 
            set 
            { 
                // The field is set before SetOptions runs, so live tracking already applies to the
                // value changes it triggers.
                this.mOptions = value;
                SetOptions(this.mOptions);
            } 
        }
        /// <summary>
        /// DrawUnitStrings false hides the legends but keeps their space. ShowLabels false
        /// collapses them, and since it is applied later, it wins.
        /// </summary>
        private void SetOptions(RangeSliderOptions inOptions)
        {
            // labels
            LegendMinimumUnit.Precision = inOptions.Precision;
            LegendMinimumUnit.UnitString = inOptions.Unit;
            LegendMinimumUnit.Value = inOptions.MinValue;
            LegendMaximumUnit.Precision = inOptions.Precision;
            LegendMaximumUnit.UnitString = inOptions.Unit;
            LegendMaximumUnit.Value = inOptions.MaxValue;
            if(!inOptions.DrawUnitStrings)
            {
                LegendMinimumUnit.Visibility = System.Windows.Visibility.Hidden;
                LegendMaximumUnit.Visibility = System.Windows.Visibility.Hidden;
            }

            // lower slider
            LowerSlider.Minimum = inOptions.MinValue;
            LowerSlider.Maximum = inOptions.MaxValue;
            // Resetting lower to the minimum may push upper through the lower handler before upper
            // is reset to the maximum below.
            LowerSlider.Value = inOptions.MinValue;
            if (inOptions.TicksDisplayKind != RangeSliderOptions.TickDisplayKind.kNone)
            {
                // Tick placement is set only on the lower slider, and only when a tick display
                // kind is chosen.
                LowerSlider.TickPlacement = inOptions.TicksPlacement;
            }
            if(!EBDouble.IsZero(inOptions.TicksFrequency, 0.000001))
            {
                LowerSlider.TickFrequency = inOptions.TicksFrequency;
                LowerSlider.IsSnapToTickEnabled = true;
            }
            if (inOptions.ForcedTicks.Count > 0)
            {
                // Forced ticks also turn on snapping, so thumbs stop only at these values.
                LowerSlider.Ticks = inOptions.ForcedTicks;
                LowerSlider.IsSnapToTickEnabled = true;
            }
            // upper slider
            UpperSlider.Minimum = inOptions.MinValue;
            UpperSlider.Maximum = inOptions.MaxValue;
            UpperSlider.Value = inOptions.MaxValue;
            if (!EBDouble.IsZero(inOptions.TicksFrequency, 0.000001))
            {
                UpperSlider.TickFrequency = inOptions.TicksFrequency;
                UpperSlider.IsSnapToTickEnabled = true;
            }
            if (inOptions.ForcedTicks.Count > 0)
            {
                UpperSlider.Ticks = inOptions.ForcedTicks;
                UpperSlider.IsSnapToTickEnabled = true;
            }

            // lines
            LineUnusedMaxValues.Stroke = inOptions.UnusedRangeColor;
            LineUnusedMinValues.Stroke = inOptions.UnusedRangeColor;
            LineUsedValues.Stroke = inOptions.UsedRangeColor;
            if (!inOptions.ShowLabels)
            {
                LegendMinimumUnit.Visibility = System.Windows.Visibility.Collapsed;
                LegendMaximumUnit.Visibility = System.Windows.Visibility.Collapsed;
            }
            UpdateUI();
        }

        /// <summary>
        /// Current thumb positions, read by ValueChanged handlers.
        /// </summary>
        public double GetMinimum() { return LowerSlider.Value; }
        public double GetMaximum() { return UpperSlider.Value; }

        /// <summary>
        /// Raised on release whatever the live-tracking setting, so a live-tracked drag also gets
        /// one final event.
        /// </summary>
        private void LowerSlider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if(ValueChanged != null)
            {
                ValueChanged();
            }
        }

        private void UpperSlider_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        }

        /// <summary>
        /// Widths are known once loaded, so the lines can be placed correctly.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateUI();
        }
    }
}
