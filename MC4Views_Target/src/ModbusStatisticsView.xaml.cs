/*
 * Loads the markup of empty text blocks for the Modbus link counters and exposes the loaded
 * control through View.
 */
using System.Windows.Controls;

namespace MC4Views_Target
{
   /// <summary>
   /// Interaction logic for ModbusStatisticsView.xaml
   /// </summary>
   public partial class ModbusStatisticsView : UserControl
   {
      #region Properties

      public UserControl View
      {
         // Returns this same control instance, so View and the control are always one object.
         get { return this; }
      }

      #endregion

      #region Constructors

      public ModbusStatisticsView()
      {
         this.InitializeComponent();
      }

      #endregion
   }
}
