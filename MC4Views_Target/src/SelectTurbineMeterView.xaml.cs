/*
 * Loads the markup of empty text blocks for one turbine meter's details and exposes the loaded
 * control through View.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
   /// <summary>
   /// Interaction logic for SelectTurbineMeterView.xaml
   /// </summary>
   public partial class SelectTurbineMeterView : UserControl
   {
      #region Properties

      public UserControl View
      {
         get { return this; }
      }

      #endregion

      #region Constructors

      public SelectTurbineMeterView()
      {
         // Must run first in the constructor, because it creates the named text blocks from the
         // markup.
         this.InitializeComponent();
      }

      #endregion
   }
}
