/*
 * SetData makes a filter from the parameter and the solutions of all server tables, then builds
 * the controls for it; each control writes the user's choice into that filter (accepted values,
 * checked properties, range bounds or a reset) and then raises ValueChanged. The owner asks
 * IsModified and ValidateSolution afterwards, which fall back to "not modified" and "accepted"
 * when no filter exists. BuildValuesControl chooses the control first by the filter's kind, then
 * by the parameter's type. SetData must run first, since the builders read mBRIVAVIAParameter and
 * mFilter.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using BRIVAVIA.Dialogs.Controls.SpecificControls;
using TalneNo.IO;
using static BRIVAVIA.BRIVAVIABackEndManager;
using static BRIVAVIA.BRIVAVIAConfiguration;

namespace BRIVAVIA.Dialogs.Controls
{
    /// <summary>
    /// The filter control of one configured parameter: a range slider, check boxes, radio
    /// buttons, a tree or a combo box of check boxes, following the parameter's kind. The values
    /// offered come from the solutions of the table shown in the configurator.
    /// </summary>
    public class BRIVAVIAParameterControl : UserControl
    {
        public BRIVAVIAConfigurationParameter mBRIVAVIAParameter;
        /// <summary>
        /// Null before SetData, after Clear, or when Create found nothing to filter on.
        /// </summary>
        private BRIVAVIAParameterFilter mFilter;
        /// <summary>
        /// Either a new slider or the one inside the thickness layout; the filter's bounds are read
        /// from it.
        /// </summary>
        private BRIVAVIARangeSlider mRangeSlider;
        /// <summary>Set while a "Tous" box sets its boxes.</summary>
        private bool mSettingAll;

        public delegate void ParameterControlValueChanged();
        /// <summary>
        /// Raised only after the change is in mFilter, so handlers can revalidate solutions at
        /// once.
        /// </summary>
        public event ParameterControlValueChanged ValueChanged;

        /// <summary>
        /// Builds the control; false when the parameter has nothing to filter on, and the
        /// control must then not be shown.
        /// </summary>
        public bool SetData(BRIVAVIAConfigurationParameter inParameter)
        {
            mBRIVAVIAParameter = inParameter;
            mFilter = BRIVAVIAParameterFilter.Create(inParameter, BRIVAVIA_Configurator2.mAllServerTableSolutions);
            if (mFilter == null)
                return false;

            StackPanel lPanel = new StackPanel { Margin = new Thickness(8) };
            if (!string.IsNullOrEmpty(inParameter.Name))
                lPanel.Children.Add(new Label { Content = inParameter.Name, FontWeight = FontWeights.SemiBold, ToolTip = inParameter.Description });
            // Called after the null check because it reads mFilter.Kind.
            lPanel.Children.Add(BuildValuesControl(inParameter));
            Content = lPanel;
            return true;
        }

        public void Clear()
        {
            Content = null;
            mRangeSlider = null;
            mFilter = null;
        }

        public bool IsModified()
        {
            return mFilter != null && mFilter.IsModified();
        }

        public bool ValidateSolution(BRIVAVIAServerSolution inSolution)
        {
            return mFilter == null || mFilter.ValidateSolution(inSolution);
        }

        private UIElement BuildValuesControl(BRIVAVIAConfigurationParameter inParameter)
        {
            // The filter kind wins over the parameter's type: a radio list parameter whose filter
            // is kUsageClass gets horizontal buttons, not its vertical setting.
            switch (mFilter.Kind)
            {
                case BRIVAVIAParameterFilter.FilterKind.kRange:
                    return BuildRange((BRIVAVIARangeParameter)inParameter);
                case BRIVAVIAParameterFilter.FilterKind.kProperties:
                    // Property boxes start unchecked, so they get no "Tous" box; labels are the
                    // catalogue names found by guid, or the raw value when none matches.
                    return BuildCheckBoxes(mFilter.Values, x => sServerCatalogProperties.Find(p => p.guid == x)?.nom ?? x, false,
                        (x, c) => { if (c) mFilter.CheckedProperties.Add(x); else mFilter.CheckedProperties.Remove(x); });
                case BRIVAVIAParameterFilter.FilterKind.kUsageClass:
                    return BuildRadioButtons(false);
            }

            if (inParameter is BRIVAVIARadioBtnListParameter lRadio)
                return BuildRadioButtons(lRadio.IsVertical);
            if (inParameter is BRIVAVIACheckBoxTreeViewParameter lTree)
                return BuildTree(lTree);

            // Boxes start checked; IsChecked is set before the handlers are attached, so building
            // does not call SetAccepted.
            UIElement lBoxes = BuildCheckBoxes(mFilter.Values, x => x, true, SetAccepted);
            if (inParameter is BRIVAVIACheckBoxListParameter lList && lList.HorizontalAlignement)
                ((StackPanel)lBoxes).Orientation = Orientation.Horizontal;
            if (inParameter is BRIVAVIACheckBoxCBParameter)
                return new ComboBox { Items = { lBoxes }, SelectedIndex = 0 };
            if (inParameter is BRIVAVIAImageParameter && !string.IsNullOrEmpty(inParameter.Image))
            {
                DockPanel lDock = new DockPanel();
                Image lImage = new Image { Source = BRIVAVIA_Configurator2.GetImageSource(Path.DirectorySeparatorChar + inParameter.Image), MaxHeight = 64 };
                // Any value other than "right" docks the image left; the boxes, added last, fill
                // the rest.
                DockPanel.SetDock(lImage, inParameter.Image_Disposition == "right" ? Dock.Right : Dock.Left);
                lDock.Children.Add(lImage);
                lDock.Children.Add(lBoxes);
                return lDock;
            }
            return lBoxes;
        }

        private void SetAccepted(string inValue, bool inIsChecked)
        {
            if (inIsChecked)
                mFilter.AcceptedValues.Add(inValue);
            else
                mFilter.AcceptedValues.Remove(inValue);
        }

        private UIElement BuildCheckBoxes(IEnumerable<string> inValues, System.Func<string, string> inLabel, bool inChecked, System.Action<string, bool> inOnChange)
        {
            StackPanel lPanel = new StackPanel();
            List<CheckBox> lBoxes = new List<CheckBox>();
            // ShowAll is read only for check box list parameters; other types always allow "Tous".
            bool lShowAll = !(mBRIVAVIAParameter is BRIVAVIACheckBoxListParameter lList) || lList.ShowAll;
            // Example: with checked boxes, one value gets no "Tous" box, two or more get one.
            if (inChecked && lShowAll && inValues.Count() > 1)
            {
                CheckBox lAll = new CheckBox { Content = "Tous", IsChecked = true, Margin = new Thickness(2) };
                // The boxes change silently, then the filter is applied once for all of them.
                lAll.Click += (s, e) =>
                {
                    // The flag silences the per-box ValueChanged, while inOnChange still runs for
                    // each box whose state changes.
                    mSettingAll = true;
                    lBoxes.ForEach(b => b.IsChecked = lAll.IsChecked == true);
                    mSettingAll = false;
                    ValueChanged?.Invoke();
                };
                lPanel.Children.Add(lAll);
            }
            foreach (string lValue in inValues)
            {
                // Each handler captures its own lValue, so it updates the value of its own box.
                CheckBox lBox = new CheckBox { Content = inLabel(lValue), IsChecked = inChecked, Margin = new Thickness(2) };
                // The filter is updated before ValueChanged so listeners see the new state.
                lBox.Checked += (s, e) => { inOnChange(lValue, true); if (!mSettingAll) ValueChanged?.Invoke(); };
                lBox.Unchecked += (s, e) => { inOnChange(lValue, false); if (!mSettingAll) ValueChanged?.Invoke(); };
                lBoxes.Add(lBox);
                lPanel.Children.Add(lBox);
            }
            return lPanel;
        }

        /// <summary>
        /// "Tous" keeps every value; another button keeps only its own.
        /// </summary>
        private UIElement BuildRadioButtons(bool inIsVertical)
        {
            StackPanel lPanel = new StackPanel { Orientation = inIsVertical ? Orientation.Vertical : Orientation.Horizontal };
            // Grouped by the parameter's unique id, so buttons of different controls in the same
            // window don't uncheck each other.
            string lGroup = mBRIVAVIAParameter.InternalUniqueId.ToString();
            RadioButton lAll = new RadioButton { Content = "Tous", GroupName = lGroup, IsChecked = true, Margin = new Thickness(2) };
            // "Tous" is checked in its initializer before this handler exists, so building does
            // not reset the filter.
            lAll.Checked += (s, e) => { mFilter.Reset(); ValueChanged?.Invoke(); };
            lPanel.Children.Add(lAll);
            foreach (string lValue in mFilter.Values)
            {
                RadioButton lButton = new RadioButton { Content = lValue, GroupName = lGroup, Margin = new Thickness(2) };
                lButton.Checked += (s, e) =>
                {
                    // Cleared first, so exactly one value is accepted.
                    mFilter.AcceptedValues.Clear();
                    mFilter.AcceptedValues.Add(lValue);
                    ValueChanged?.Invoke();
                };
                lPanel.Children.Add(lButton);
            }
            return lPanel;
        }

        /// <summary>
        /// Values are placed under the first top level whose name starts them; the others are
        /// placed at the root.
        /// </summary>
        private UIElement BuildTree(BRIVAVIACheckBoxTreeViewParameter inParameter)
        {
            TreeView lTree = new TreeView();
            List<string> lPlaced = new List<string>();
            for (int i = 0; i < inParameter.TopLevelItems.Count; i++)
            {
                string lTop = inParameter.TopLevelItems[i];
                // A value goes to the first matching top level only: with "A" then "AB", "AB1"
                // lands under "A", and "AB" is skipped when nothing is left for it.
                List<string> lChildren = mFilter.Values.Where(x => !lPlaced.Contains(x) && x.StartsWith(lTop)).ToList();
                if (lChildren.Count == 0)
                    continue;
                lPlaced.AddRange(lChildren);
                // Visible names are read at the same index as TopLevelItems.
                TreeViewItem lItem = new TreeViewItem { Header = inParameter.TopLevelItemsVisibleNames[i], IsExpanded = true };
                // Each group gets its own check box panel, with its own "Tous" when it has more
                // than one value.
                lItem.Items.Add(BuildCheckBoxes(lChildren, x => x, true, SetAccepted));
                lTree.Items.Add(lItem);
            }
            List<string> lOthers = mFilter.Values.Where(x => !lPlaced.Contains(x)).ToList();
            if (lOthers.Count > 0)
                lTree.Items.Add(BuildCheckBoxes(lOthers, x => x, true, SetAccepted));
            return lTree;
        }

        /// <summary>
        /// A range with an image is shown in the thickness layout: image, slider, and the
        /// description behind an info label.
        /// </summary>
        private UIElement BuildRange(BRIVAVIARangeParameter inParameter)
        {
            // A negative precision is set to 0 decimals.
            BRIVAVIARangeSlider.RangeSliderOptions lOptions = new BRIVAVIARangeSlider.RangeSliderOptions
            {
                MinValue = mFilter.Minimum,
                MaxValue = mFilter.Maximum,
                Unit = inParameter.UnitString,
                Precision = inParameter.Precision >= 0 ? inParameter.Precision : 0,
                ShowLabels = inParameter.DisplayValues,
                TicksPlacement = TickPlacement.BottomRight
            };
            // Fixed values put a tick line at each value, parsed with the invariant culture ("2.5"
            // is 2.5), and take precedence over Frequency.
            if (inParameter.HasFixedValues)
            {
                lOptions.TicksDisplayKind = BRIVAVIARangeSlider.RangeSliderOptions.TickDisplayKind.kLines;
                foreach (string lValue in mFilter.Values)
                    lOptions.ForcedTicks.Add(double.Parse(lValue, System.Globalization.CultureInfo.InvariantCulture));
            }
            else if (inParameter.Frequency > 0)
            {
                lOptions.TicksDisplayKind = BRIVAVIARangeSlider.RangeSliderOptions.TickDisplayKind.kLines;
                lOptions.TicksFrequency = inParameter.Frequency;
            }

            UIElement lRoot;
            if (!string.IsNullOrEmpty(inParameter.Image))
            {
                BRIVAVIAPlatelagesThickness lThickness = new BRIVAVIAPlatelagesThickness();
                lThickness.mLabelGlobalThicknessImg.Content = new Image { Source = BRIVAVIA_Configurator2.GetImageSource(Path.DirectorySeparatorChar + inParameter.Image), MaxHeight = 48 };
                lThickness.mLabelGlobalThicknessInfosImg.Content = "?";
                lThickness.mLabelGlobalThicknessInfosImg.ToolTip = inParameter.Description;
                // The slider inside the layout is the one wired below, so the filter follows it.
                mRangeSlider = lThickness.mSliderGlobalThickness;
                lRoot = lThickness;
            }
            else
            {
                mRangeSlider = new BRIVAVIARangeSlider();
                lRoot = mRangeSlider;
            }
            mRangeSlider.CurrentOptions = lOptions;
            mRangeSlider.ValueChanged += () =>
            {
                // Both bounds are copied on every change, then listeners are told.
                mFilter.Lower = mRangeSlider.GetMinimum();
                mFilter.Upper = mRangeSlider.GetMaximum();
                ValueChanged?.Invoke();
            };
            return lRoot;
        }
    }
}
