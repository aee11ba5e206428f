/*
 * Code-behind for the configuration menu whose only logic is a mouse-down handler on the
 * Configuration heading. When left Shift and left Ctrl are both held, it logs the click to
 * CodeSite and sends an AdvancedModeActivate MainWindowCommandMessage with a null payload through
 * Messenger.Default.
 */
using DevExpress.Mvvm;
using System.Windows.Controls;
using System.Windows.Input;

using MC4Core;

namespace MC4Views_Target
{
    /// <summary>
    /// Interaction logic for ConnectedConfigurationMenuView.xaml
    /// </summary>
    public partial class ConnectedConfigurationMenuView : UserControl
    {
        #region Properties

        public UserControl View
        {
            get
            {
                return this;
            }
        }

        #endregion
        #region Constructors

        public ConnectedConfigurationMenuView()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods

        private void Border_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // Both left-side keys must be down; right Shift or right Ctrl do not count, and a
            // plain click does nothing.
            if (((Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) == KeyStates.Down) && ((Keyboard.GetKeyStates(Key.LeftCtrl) & KeyStates.Down) == KeyStates.Down))
            {
                Raize.CodeSiteLogging.CodeSite.Send("Click");
                Messenger.Default.Send(new MainWindowCommandMessage(MainWindowCommandMessageType.AdvancedModeActivate, null));
            }
        }

        #endregion
    }
}
