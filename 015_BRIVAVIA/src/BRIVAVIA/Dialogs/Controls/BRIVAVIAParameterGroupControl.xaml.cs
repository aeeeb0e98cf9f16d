/*
 * Builds a filter panel from a BRIVAVIAParameterGroup definition and uses it to filter server
 * solutions. SetData walks the group's parameters. It creates a nested
 * BRIVAVIAParameterGroupControl for each sub-group and a BRIVAVIAParameterControl for each other
 * parameter, wrapping exclusive ones with a radio button. It then turns the group description into
 * labels and hyperlinks. Value changes and close requests from children bubble up through the
 * ValueChanged and ControlClosed events, so an outer listener only needs the top control. SetData
 * must run before DoReinit, ApplyParameters or ValidateSolution, since those read the lists and
 * group definition it fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;
using TalneNo.IO;
using static BRIVAVIA.BRIVAVIABackEndManager;
using static BRIVAVIA.BRIVAVIAConfiguration;

namespace BRIVAVIA.Dialogs.Controls
{
    /// <summary>
    /// Logique d'interaction pour BRIVAVIAParameterGroupControl.xaml
    /// </summary>
    public partial class BRIVAVIAParameterGroupControl : UserControl
    {
        /// <summary>
        /// Set while Rb_Checked runs, so a Checked event raised during that handling is ignored
        /// instead of re-entering it.
        /// </summary>
        private bool mBlockRBUI = false;

        /// <summary>
        /// Holds one radio button per exclusive parameter, and each button's Tag is its
        /// BRIVAVIAParameterControl. When this list is not empty, filtering goes by the checked
        /// buttons only.
        /// </summary>
        private List<RadioButton> AllRadioButtonsParameters;
        /// <summary>
        /// Every displayed parameter control, exclusive or not; parameters whose own SetData
        /// returns false are never added.
        /// </summary>
        private List<BRIVAVIAParameterControl> AllParameters;
        /// <summary>
        /// Nested group controls, looked up by group Id in DoReinit and queried recursively by
        /// IsModified and ValidateSolution.
        /// </summary>
        private List<BRIVAVIAParameterGroupControl> AllSubGroups;

        /// <summary>
        /// The definition last passed to SetData; DoReinit walks its Parameters list to find the
        /// matching child controls.
        /// </summary>
        public BRIVAVIAParameterGroup BRIVAVIAParameterGroup;

        public BRIVAVIAParameterGroupControl()
        {
            AllParameters = new List<BRIVAVIAParameterControl>();
            AllRadioButtonsParameters = new List<RadioButton>();
            AllSubGroups = new List<BRIVAVIAParameterGroupControl>();
            InitializeComponent();
        }

        /// <summary>
        /// Empties the child lists and the parameter panel so SetData can rebuild them;
        /// stack_labels and ToolGrid are not touched here.
        /// </summary>
        public void Clear()
        {
            AllParameters.Clear();
            AllSubGroups.Clear();
            AllRadioButtonsParameters.Clear();
            stack_parameters.Children.Clear();
        }

        /// <summary>
        /// Reports true if any enabled parameter control or any sub-group reports a change.
        /// Disabled controls, such as exclusive parameters whose radio button is unchecked, are not
        /// asked; once a change is found, the || stops calling IsModified on the rest.
        /// </summary>
        public bool IsModified()
        {
            bool isModified = false;
            foreach (BRIVAVIAParameterControl param in AllParameters)
            {
                if (param.IsEnabled)
                {
                    isModified = isModified|| param.IsModified();
                }
            }

            foreach (BRIVAVIAParameterGroupControl group in AllSubGroups)
            {
                isModified = isModified || group.IsModified();

            }
            return isModified;
        }

        public void SetData( BRIVAVIAParameterGroup inGroup, bool addButtons = true )
        {
            var path = EBFolders.ApplicationResourcesFolderPath();

            // Rebuilds from scratch so that calling SetData again does not duplicate parameter
            // rows.
            Clear();

            BRIVAVIAParameterGroup = inGroup;
            if( inGroup.IsHorizontalAlignement )
            {
                stack_parameters.Orientation= Orientation.Horizontal;
                stack_parameters.VerticalAlignment = VerticalAlignment.Top;
            }

            // Index of the row being built; it decides which exclusive parameter starts checked
            // and whether a separator follows.
            int paramIndex = 0;
            foreach (var param in inGroup.Parameters)
            {
                if( param is BRIVAVIAParameterGroup )
                {
                    var groupParam = param as BRIVAVIAParameterGroup;

                    BRIVAVIAParameterGroupControl paramGroupControl = new BRIVAVIAParameterGroupControl();
                    paramGroupControl.ValueChanged += GroupControl_ValueChanged;
                    paramGroupControl.ControlClosed += GroupControl_ControlClosed;
                    // Sub-groups get no tool buttons, so only the top-level control shows the
                    // reset and validate buttons; their events are relayed upward by the handlers
                    // below.
                    paramGroupControl.SetData( groupParam, false );

                    if (groupParam.MinWidth > 0)
                    {
                        paramGroupControl.MinWidth = groupParam.MinWidth;
                    }


                    stack_parameters.Children.Add(paramGroupControl );
                    AllSubGroups.Add( paramGroupControl );
                }
                else
                {
                    BRIVAVIAParameterControl paramControl = new BRIVAVIAParameterControl();

                    //check if parameter is activated on the parameter definition
                    //an inactive parameter must not be displayed
                    if( !paramControl.SetData(param ) )
                    {
                        // This skip also bypasses the separator and the paramIndex increment, so
                        // the next parameter takes the same index.
                        continue;
                    }

                    // Child changes are forwarded as this control's own ValueChanged.
                    paramControl.ValueChanged += ParamControl_ValueChanged;

                    if ( param.IsExclusive )
                    {
                        // Each radio button sits in its own StackPanel, so WPF's default grouping
                        // by parent does not uncheck the others; Rb_Checked does that by hand.
                        var stackElm = new StackPanel();
                        stackElm.Orientation = Orientation.Horizontal;

                        //radio button
                        var rb = new RadioButton();
                        rb.Content = "";
                        // Tag and the Checked handler are set before IsChecked because checking
                        // the first button raises Checked at once, and Rb_Checked reads the
                        // control from Tag.
                        rb.Tag = paramControl;
                        rb.Checked += Rb_Checked;
                        // Only an exclusive parameter at index 0 starts checked and enabled. For
                        // example, if a plain parameter comes first, every exclusive one starts
                        // unchecked and disabled until the user picks one.
                        rb.IsChecked = paramIndex == 0;
                        rb.Margin = new Thickness(10, 5.5, 0, 0);
                        paramControl.IsEnabled = paramIndex == 0;

                        stackElm.Children.Add(rb);
                        stackElm.Children.Add(paramControl);
                        stack_parameters.Children.Add(stackElm);
                        AllRadioButtonsParameters.Add(rb);
                    }
                    else
                    {
                        stack_parameters.Children.Add(paramControl);
                    }
                    AllParameters.Add(paramControl);


                    if( param.MinWidth > 0 )
                    {
                        paramControl.MinWidth = param.MinWidth;
                    }
                }

                //static border
                if( paramIndex + 1 < inGroup.Parameters.Count )
                {
                    // Thin separator after every row except one at the last index of
                    // inGroup.Parameters.
                    Border border = new Border();
                    border.BorderThickness = new Thickness(0.05);
                    border.BorderBrush = Brushes.Black;
                    border.Margin = new Thickness(16, 16 ,16, 16);
                    stack_parameters.Children.Add(border );
                }

                paramIndex++;

            }

            //description
            if ( !string.IsNullOrEmpty( inGroup.Description ) )
            {
                // Parses the description as text with link markers: %a href=' starts a URL ending
                // at '>, the following text is the link label, and %a% closes the link. For
                // example, "Intro %a href='…'>Help%a%" yields a bold label "Intro " and a
                // hyperlink "Help".
                string currentUrl = "";
                string currentText = "";
                for (int i = 0; i < inGroup.Description.Length; i++)
                {
                    char currentChar = inGroup.Description[i];
                    string sub = inGroup.Description.Substring( i );
                    if ( sub.StartsWith("%a href='") )
                    {
                        if (!string.IsNullOrEmpty(currentText))
                        {
                            Label labelText = new Label();
                            labelText.Content = currentText;
                            labelText.FontWeight = FontWeights.Bold;
                            stack_labels.Children.Add(labelText );
                            currentText = "";
                        }
                        currentUrl = "";
                        // Moves i to the first URL character. The URL must be followed by '> in
                        // the text, because the loop below reads characters until it finds that
                        // pair.
                        i += "%a href='".Length;
                        while (!inGroup.Description.Substring( i ).StartsWith("'>"))
                        {
                            currentUrl += inGroup.Description[i];
                            ++i;
                        }
                        // Together with the for loop's own increment, this also passes the >, so
                        // label text starts right after it.
                        ++i;    // jump quote <a'!>! <= this one
                    }
                    else if( sub.StartsWith("%a%") )
                    {
                        // A link is only emitted when both a URL and label text were collected;
                        // otherwise both are kept for later. new Uri requires an absolute URI
                        // here.
                        if( !string.IsNullOrEmpty( currentUrl ) && !string.IsNullOrEmpty( currentText ) )
                        {
                            Hyperlink myHyperlink = new Hyperlink(new Run(currentText))
                            {
                                NavigateUri = new Uri(currentUrl),
                            };
                            myHyperlink.RequestNavigate += Hyperlink_RequestNavigate;

                            TextBlock labelUrl = new TextBlock(myHyperlink);
                            labelUrl.FontWeight = FontWeights.Bold;
                            labelUrl.Margin = new Thickness(-6, 20, 0, 0);
                            stack_labels.Children.Add(labelUrl );
                            currentText = "";
                            currentUrl = "";
                        }
                        i += "%a%".Length;   //skip chars
                        continue;
                    }
                    else
                    {
                        currentText += currentChar;
                    }
                }

                // Text after the last marker, or a whole description without markers, becomes one
                // final bold label.
                if (!string.IsNullOrEmpty(currentText))
                {
                    Label labelText = new Label();
                    labelText.Content = currentText;
                    labelText.FontWeight = FontWeights.Bold;
                    stack_labels.Children.Add(labelText);
                }
            }

            //tool buttons
            if( addButtons )
            {
                // Only the top-level control adds these buttons, placing reset in column 1 and
                // validate in column 3 of ToolGrid.
                Button btn = new Button();
                btn.Name = "ReinitButton";
                btn.Click += ReinitBtn_Click;
                btn.BorderBrush = Brushes.Black;
                btn.BorderThickness = new Thickness(1);
                btn.ToolTip = "Réinitialiser tous les filtres";
                btn.Margin = new Thickness(0, 4, 0, 4);
                var path1 = EBFolders.ApplicationResourcesFolderPath();

                Image i = new Image();

                btn.Content = "Réinitialiser les filtres";
                Grid.SetColumn (btn, 1);
                ToolGrid.Children.Add( btn );

                btn = new Button();
                btn.Name = "CloseButton";
                btn.Click += CloseButton_Click;
                btn.BorderBrush = Brushes.Black;
                btn.BorderThickness = new Thickness(1);
                btn.ToolTip = "Valider les filtres définis";
                btn.Content = "Valider";
                btn.Margin = new Thickness(0, 4, 0, 4);
                Grid.SetColumn (btn, 3);
                ToolGrid.Children.Add( btn );
            }

        }

        /// <summary>
        /// A close request from a nested group is reported as coming from this control, so the
        /// top-level listener always receives the outermost control.
        /// </summary>
        private void GroupControl_ControlClosed(BRIVAVIAParameterGroupControl inGroupControl)
        {
            ControlClosed?.Invoke( this );
        }

        private void GroupControl_ValueChanged()
        {
            ValueChanged?.Invoke();
        }

        void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // UseShellExecute lets the operating system open the URI with its default handler;
            // Handled stops the hyperlink from trying to navigate by itself.
            System.Diagnostics.Process.Start( new System.Diagnostics.ProcessStartInfo( e.Uri.AbsoluteUri ) { UseShellExecute = true } );
            e.Handled = true;
        }

        private void ReinitBtn_Click(object sender, RoutedEventArgs e)
        {
            DoReinit(true);
        }
        /// <summary>
        /// Restores each parameter control by clearing it and re-running SetData with its
        /// definition, matched by Id, and recurses into sub-groups. Nested calls pass false so that
        /// ValueChanged is raised once, by the outermost control. Parameters with no control, such
        /// as inactive ones, are skipped because Find returns null.
        /// </summary>
        private void  DoReinit(bool inCallEvent = true)
        {
            for (int i = 0; i < BRIVAVIAParameterGroup.Parameters.Count; ++i )
            {
                if( BRIVAVIAParameterGroup.Parameters[i] is BRIVAVIAParameterGroup )
                {
                    var group = AllSubGroups.Find( x => x.BRIVAVIAParameterGroup.Id == BRIVAVIAParameterGroup.Parameters[i].Id );
                    if( group != null )
                        group.DoReinit(false);
                }
                else
                {
                    var param = AllParameters.Find( x => x.mBRIVAVIAParameter.Id == BRIVAVIAParameterGroup.Parameters[i].Id );
                    if( param != null )
                    {
                        param.Clear();
                        param.SetData(BRIVAVIAParameterGroup.Parameters[i]);
                    }
                }
            }

            if( inCallEvent )
                ParamControl_ValueChanged();
        }

        private void ParamControl_ValueChanged()
        {
            ValueChanged?.Invoke();
        }

        public delegate void ParameterGroupControlClosed (BRIVAVIAParameterGroupControl inGroupControl);
        public event ParameterGroupControlClosed ControlClosed;
        public delegate void ParameterGroupControlValueChanged ();
        public event ParameterGroupControlValueChanged ValueChanged;

        /// <summary>
        /// Enables the chosen exclusive parameter, then disables and unchecks every other one,
        /// compared by InternalUniqueId, and raises ValueChanged once.
        /// </summary>
        private void Rb_Checked(object sender, RoutedEventArgs e)
        {
            if (mBlockRBUI)
            {
                return;
            }
            mBlockRBUI = true;

            var ctrlToActiv = (sender as RadioButton).Tag as BRIVAVIAParameterControl;
            ctrlToActiv.IsEnabled = true;

            foreach (var rb in AllRadioButtonsParameters)
            {
                var rcomp = rb.Tag as BRIVAVIAParameterControl;
                if (rcomp.mBRIVAVIAParameter.InternalUniqueId != ctrlToActiv.mBRIVAVIAParameter.InternalUniqueId)
                {
                    rcomp.IsEnabled = false;
                    rb.IsChecked = false;
                }
            }

            if (ValueChanged != null)
                ValueChanged();
            // Cleared only after the ValueChanged handlers have run, so any radio checks they
            // trigger are ignored.
            mBlockRBUI = false;
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            ControlClosed?.Invoke( this );
        }

        /// <summary>
        /// Returns a new list of the solutions that pass ValidateSolution, in their original order;
        /// initialList itself is not changed.
        /// </summary>
        public List<BRIVAVIAServerSolution> ApplyParameters( List<BRIVAVIAServerSolution> initialList )
        {
            var outList = new List<BRIVAVIAServerSolution>();

            foreach (var sol in initialList)
            {
                if( this.ValidateSolution( sol ) )
                {
                    outList.Add( sol );
                }
            }

            return outList;

        }

        /// <summary>
        /// A solution must pass every consulted control (logical AND), and the check stops at the
        /// first failure. If radio buttons exist but none is checked, every solution passes.
        /// Without radio buttons, all parameter controls and then all sub-groups are asked.
        /// </summary>
        public bool ValidateSolution( BRIVAVIAServerSolution inSolution )
        {
            bool validated = true;
            if( AllRadioButtonsParameters.Count > 0 )
            {
                //one exclusive param at least
                foreach (var rb in AllRadioButtonsParameters)
                {
                    if (rb.IsChecked == true)
                    {
                        var paramControl = rb.Tag as BRIVAVIAParameterControl;
                        if (paramControl != null)
                        {
                            validated = validated && paramControl.ValidateSolution(inSolution);
                            if( !validated )
                                return false;
                        }
                    }
                }
            }
            else
            {
                foreach (var paramControl in AllParameters)
                {
                    validated = validated && paramControl.ValidateSolution(inSolution);
                    if (!validated)
                        return false;
                }

                foreach (var group in AllSubGroups)
                {
                    validated = validated && group.ValidateSolution(inSolution);
                    if (!validated)
                        return false;
                }
            }

            return true;
        }
    }
}
