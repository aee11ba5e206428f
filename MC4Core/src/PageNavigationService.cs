/*
 * Holds static state for the main window: the view shown in the main window, the view shown in the
 * mode frame, and whichever of these is currently active. It also holds the dialog services and
 * the dispatcher that the main window registers for view models. The Navigate methods ask a
 * factory for a view by type name, store it in the matching slot and update the active view. The
 * getter and comparison helpers read a slot's DataContext on that view's dispatcher and compare
 * types, so a view model can check whether its view or its own type is the one currently shown.
 * The Get...ViewModel helpers need their slot to be set first.
 */
using Raize.CodeSiteLogging;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using DevExpress.Mvvm;
using System.Runtime.CompilerServices;

namespace MC4Core
{
    public static class PageNavigationService
    {
        /// <summary>
        /// Backing fields for the three view slots. Only the Navigate methods and the public
        /// setters change them.
        /// </summary>
        private static UserControl _ContentViewInMainWindow;
        private static UserControl _ContentViewInModeFrame;
        private static UserControl _CurrentActiveContentView;

        /// <summary>
        /// this is the ConnectedMode or NotConnected
        /// </summary>
        public static bool IsConnectedMode { get; set; }

        /// <summary>
        /// used for the DevX MessageBoxService, which must created on the MainWindow code behind !
        /// </summary>
        public static IMessageBoxService MainWindowMessageBoxService { get; set; }

        /// <summary>
        /// used for the DevX SaveFileDialogService, which must created on the MainWindow code behind !
        /// </summary>
        public static ISaveFileDialogService MainWindowSaveFileDialogService { get; set; }

        /// <summary>
        /// used for the DevX OpenFileDialogService, which must created on the MainWindow code behind !
        /// </summary>
        public static IOpenFileDialogService MainWindowOpenFileDialogService { get; set; }

        /// <summary>
        /// used for the UI operations in the viewmodels
        /// </summary>
        public static Dispatcher MainWindowDispatcher { get; set; }


        /// <summary>
        /// Disponatched at Application startup in the App.xaml.cs 
        /// This is an Main Host view which is alwayes Visible
        /// In it is the ContentViewInModeFrame view displayed head the another Tartet mode view
        /// </summary>
        public static UserControl ContentViewInMainWindow
        {
            get
            {
                return _ContentViewInMainWindow;

            }
            set
            {
                _ContentViewInMainWindow = value;
                // Each assignment is logged, which gives a trace of the navigation order.
                CodeSite.Send("=== MainWindow.Content set to " + _ContentViewInMainWindow);
            }
        }

        /// <summary>
        /// Get the ViewModel from the HostWindow ContentView 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetMainWindowContentViewModel<T>() where T : class
        {
            T result = default(T);
            // DataContext is a dependency property, so it is read through the control's
            // Dispatcher. Invoke blocks until the read finishes and works from any thread. If
            // ContentViewInMainWindow is null, this throws before dispatching. A DataContext of
            // another type gives null.
            ContentViewInMainWindow.Dispatcher.Invoke(() =>
            {
                result = ContentViewInMainWindow.DataContext as T;
            });
            return result;
        }

        /// <summary>
        /// Test if the actual UserControl from Main Host View is the same as the AControl
        /// </summary>
        /// <param name="AControl"></param>
        /// <returns></returns>
        public static bool IsSameTypeAsContentViewInMainWindow(this UserControl AControl)
        {
            if (AControl == null)
                return false;

            if (ContentViewInMainWindow == null)
                return false;

            // Compares runtime types only, so a different instance of the same view class also
            // counts as a match.
            return AControl.GetType() == _ContentViewInMainWindow.GetType();
        }

        /// <summary>
        /// Test if the actual UserControl from Main Host View is the same as the ViewmodelBase of the AControl
        /// </summary>
        /// <param name="AControl"></param>
        /// <returns></returns>
        public static bool IsSameTypeAsContentViewModelInMainWindow(this ViewModelBase AControl)
        {
            if (AControl == null)
                return false;

            if (ContentViewInMainWindow == null)
                return false;

            ViewModelBase context = null;

            // Same dispatcher read as in GetMainWindowContentViewModel. A DataContext that is null
            // or not a ViewModelBase makes the result false.
            ContentViewInMainWindow.Dispatcher.Invoke(() =>
            {
                context = ContentViewInMainWindow.DataContext as ViewModelBase;
            });

            if (context == null)
                return false;

            // Requires exact type equality, so a derived view model type does not match its base
            // type.
            return AControl.GetType() == context.GetType();
        }

        /// <summary>
        /// This is the Mode View, which must be disponatched but it is not yet visible
        /// </summary>
        public static UserControl ContentViewInModeFrame
        {
            get
            {
                return _ContentViewInModeFrame;

            }
            set
            {
                _ContentViewInModeFrame = value;
                CodeSite.Send("=== ModeFrame.Content set to " + _ContentViewInModeFrame);
            }
        }

        /// <summary>
        /// Get the ViewModel from the ModeFrame ContentView
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetFrameContentViewModel<T>() where T : class
        {
            T result = default(T);
            // Throws if no mode frame view has been set yet. Otherwise it returns the frame's
            // DataContext cast to T, or null.
            ContentViewInModeFrame.Dispatcher.Invoke(() =>
            {
                result = ContentViewInModeFrame.DataContext as T;
            });
            return result;
        }

        /// <summary>
        /// Test if the actual UserControl from Mode frame is the same as the AControl
        /// </summary>
        /// <param name="AControl"></param>
        /// <returns></returns>
        public static bool IsSameTypeAsContentViewInModeFrame(this UserControl AControl)
        {
            if (AControl == null)
                return false;

            if (ContentViewInModeFrame == null)
                return false;

            return AControl.GetType() == ContentViewInModeFrame.GetType();
        }

        /// <summary>
        /// Test if the actual UserControl from Mode frame is the same as the ViewmodelBase of the AControl
        /// </summary>
        /// <param name="AControl"></param>
        /// <returns></returns>
        public static bool IsSameTypeAsContentViewModelInModeFrame(this ViewModelBase AControl)
        {
            if (AControl == null)
                return false;

            if (ContentViewInModeFrame == null)
                return false;

            ViewModelBase context = null;

            ContentViewInModeFrame.Dispatcher.Invoke(() =>
            {
                context = ContentViewInModeFrame.DataContext as ViewModelBase;
            });

            if (context == null)
                return false;

            return AControl.GetType() == context.GetType();
        }

        /// <summary>
        /// This is always the CurrentActive UserControl contentview.
        /// At PageNavigationService.NavigateHost() this is the MainWindowUC 
        /// At PageNavigationService.NavigateTarget() this is similar as the ContentViewInMainWindow, but ALWAYS a different object
        /// At PageNavigationService.NavigateTargetFrame() this is similar as the ContentViewInModeFrame, but ALWAYS a different object
        /// </summary>
        public static UserControl CurrentActiveContentView
        {
            get
            {
                return _CurrentActiveContentView;

            }
            // The setter is private, so only the Navigate methods choose the active view.
            private set
            {
                _CurrentActiveContentView = value;
                CodeSite.Send("=== CurrentActiveView set to " + _CurrentActiveContentView);
            }
        }

        /// <summary>
        /// Get the ViewModel from the CurrentActive ContentView
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetActiveContentViewModel<T>() where T : class
        {
            T result = default(T);
            // CurrentActiveContentView can be null after NavigateTarget with a mode frame name,
            // and this line then throws. Callers need an active view to be set.
            CurrentActiveContentView.Dispatcher.Invoke(() =>
            {
                result = CurrentActiveContentView.DataContext as T;
            });
            return result;
        }

        /// <summary>
        /// Test if the actual UserControl from current active in Mode or Target is the same as the AControl
        /// </summary>
        /// <param name="AControl"></param>
        /// <returns></returns>
        public static bool IsSameTypeAsCurrentActiveContentView(this UserControl AControl)
        {
            if (AControl == null)
                return false;

            if (CurrentActiveContentView == null)
                return false;

            return AControl.GetType() == CurrentActiveContentView.GetType();
        }

        /// <summary>
        /// Test if the actual UserControl from current active in Mode or Target is the same as the ViewmodelBase of the AControl
        /// </summary>
        /// <param name="AControl"></param>
        /// <returns></returns>
        public static bool IsSameTypeAsCurrentActiveContentViewModel(this ViewModelBase AControl)
        {
            if (AControl == null)
                return false;

            if (CurrentActiveContentView == null)
                return false;

            ViewModelBase context = null;
            CurrentActiveContentView.Dispatcher.Invoke(() =>
            {
                context = CurrentActiveContentView.DataContext as ViewModelBase;
            });

            if (context == null)
                return false;

            return AControl.GetType() == context.GetType();
        }

        public static UserControl NavigateHost(IMC4HostViewsFactory AFactory, string AViewTypeName)
        {
            // Host navigation makes the main window view the active one as well.
            ContentViewInMainWindow = AFactory.GetView(AViewTypeName);
            CurrentActiveContentView = ContentViewInMainWindow;
            return ContentViewInMainWindow;
        }

        public static UserControl NavigateTarget(IMC4ViewsFactory AFactory, string AViewTypeName)
        {
            ContentViewInMainWindow = AFactory.GetView(AViewTypeName);
            // Reset first, so that a frame host view leaves no stale active view behind.
            CurrentActiveContentView = null;

            // Case-sensitive substring test. For a name containing "ModeFrame", the active view
            // stays null until NavigateTargetFrame assigns the view loaded into that frame. Any
            // other name becomes active at once.
            if (!AViewTypeName.Contains("ModeFrame"))
                 CurrentActiveContentView = ContentViewInMainWindow;

            return ContentViewInMainWindow;
        }

        public static UserControl NavigateTargetFrame(IMC4ViewsFactory AFactory, string AViewTypeName)
        {
            // Only the frame slot changes; the main window view stays as it was set before.
            ContentViewInModeFrame = AFactory.GetView(AViewTypeName);
            CurrentActiveContentView = ContentViewInModeFrame;
            return ContentViewInModeFrame;
        }

        public static bool ConnectedModeFrame_FirstLoad { get; set; } = false;
        public static bool IsDeviceStatusAutoRefresh { get; set; } = false;
        public static bool IsDeviceStatusNeedFullRead { get; set; } = false;
    }
}
