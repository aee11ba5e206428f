/*
 * Code-behind for the offline configuration menu whose only working logic is the title label's
 * MouseDown handler. When the label is pressed while left Shift and left Ctrl are both held, it
 * broadcasts a request to show the on-screen keyboard through the default DevExpress messenger.
 */
using MC4Core;
using DevExpress.Mvvm;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for OfflineConfigurationMenuView.xaml
    /// </summary>
    public partial class OfflineConfigurationMenuView : UserControl
    {
        /// <summary>
        /// Returns this same control instance.
        /// </summary>
        public UserControl View{ get{return this;} }


        //****************************************************
        public OfflineConfigurationMenuView()
        {
            // Builds the XAML tree and attaches its Loaded, Unloaded and MouseDown handlers, so
            // named elements are only usable after this call.
            InitializeComponent();
        }//public OfflineConfigurationMenuView()


        private void vwOfflineConfigurationMenuView_Loaded(object sender, RoutedEventArgs e)
        {
            
        }//private void vwOfflineConfigurationMenuView_Loaded(object sender, RoutedEventArgs e)
        
        private void vwOfflineConfigurationMenuView_Unloaded(object sender, RoutedEventArgs e)
        {
            
        }//private void vwOfflineConfigurationMenuView_Unloaded(object sender, RoutedEventArgs e)


        //****************************************************
        private void TextBlock_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only the left-hand Shift and Ctrl keys are checked, so the right-hand keys never
            // open the keyboard.
            if (((Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) == KeyStates.Down) && ((Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) == KeyStates.Down))
            {
                // The null argument means the message carries no payload.
                Messenger.Default.Send<MainWindowCommandMessage>(new MainWindowCommandMessage(MainWindowCommandMessageType.WindowShowVirtualKeyboard, null));
            }//if (((Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) == KeyStates.Down) && ((Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) == KeyStates.Down))

        }//private void TextBlock_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)


    }
}
