/*
 * A page navigator for the solution list that shows "Page n / total" and a solution count, and
 * enables its buttons from the current page. Its buttons do not change the page themselves:
 * previous and next raise Navigate with -1 or +1, first and last raise SetPageIndex with 0 or the
 * last index. The display changes only when the container calls SetData again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using static BRIVAVIA.BRIVAVIABackEndManager;

namespace BRIVAVIA.Dialogs.Controls
{
   /// <summary>
   /// Interaction logic for BRIVAVIASolutionsPageNavigation.xaml
   /// </summary>
   public partial class BRIVAVIASolutionsPageNavigation : UserControl
   {
      public delegate void NavigateEvent(int sens);
      public delegate void SetPageIndexEvent(int index);

      public event NavigateEvent Navigate;
      public event SetPageIndexEvent SetPageIndex;

      /// <summary>
      /// Zero-based; SetData shows it one-based.
      /// </summary>
      private int mCurrentPageIndex;
      private int mNbrPages;
      //------------------------------------------------------------------
      public BRIVAVIASolutionsPageNavigation()
      {
         InitializeComponent();
      }

      //------------------------------------------------------------------
      public void SetData(int inNbrPages, int inCurrentPageIndex, int inNbrSolutions)
      {
         mNbrPages = inNbrPages;
         mCurrentPageIndex = inCurrentPageIndex;

         // With 5 pages and index 1 the label reads "Page 2 / 5".
         LabelNbrPagesSolutions.Content = String.Format("Page {0} / {1}", mCurrentPageIndex + 1, mNbrPages);

         // Previous and first are disabled on the first page, index 0.
         ButtonPrevSolutionPage.IsEnabled = mCurrentPageIndex > 0;
         ButtonFirstPage.IsEnabled = mCurrentPageIndex > 0;

         // Next and last are disabled on the last page; with 5 pages that is index 4.
         ButtonNextSolutionPage.IsEnabled = mCurrentPageIndex < mNbrPages - 1;
         ButtonLastSolutionPage.IsEnabled = mCurrentPageIndex < mNbrPages - 1;

         // Only counts above 1 get an "s", so 0 and 1 both read "Solution".
         LabelNbrSolutions.Content = String.Format("{0} Solution{1}", inNbrSolutions, inNbrSolutions > 1 ? "s" : "");
      }

      //------------------------------------------------------------------
      private void ButtonLastSolutionPage_Click(object sender, RoutedEventArgs e)
      {
         // Absolute moves use SetPageIndex; relative moves use Navigate with a direction.
         if(SetPageIndex != null)
            SetPageIndex(mNbrPages - 1);
      }

      //------------------------------------------------------------------
      private void ButtonNextSolutionPage_Click(object sender, RoutedEventArgs e)
      {
         if(Navigate != null)
            Navigate(1);
      }

      //------------------------------------------------------------------
      private void ButtonPrevSolutionPage_Click(object sender, RoutedEventArgs e)
      {
         if(Navigate != null)
            Navigate(-1);
      }

      //------------------------------------------------------------------
      private void ButtonFirstPage_Click(object sender, RoutedEventArgs e)
      {
         if(SetPageIndex != null)
            SetPageIndex(0);
      }
   }
}
