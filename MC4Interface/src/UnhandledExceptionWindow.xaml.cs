/*
 * Builds the error window's view model through ViewModelSource, gives it the log file path and an
 * optional first exception, and makes it the data context of the embedded view. The first
 * exception is only added to the list when the view model's Loaded runs.
 */
using DevExpress.Mvvm.POCO;
using DevExpress.Xpf.Core;
using System;

namespace MC4Interface
{
    public partial class UnhandledExceptionWindow : DXWindow
    {
        public UnhandledExceptionWindow(string logFilePath, UnhandledExceptionMessenger exceptionMsg = null)
        {
            this.InitializeComponent();
            // The view model must come from ViewModelSource.Create so that its virtual properties
            // notify bindings.
            UnhandledExceptionViewModel viewModelUnhandledException = ViewModelSource.Create(() => new UnhandledExceptionViewModel());
            if (exceptionMsg != null)
                viewModelUnhandledException.InitialMessage = exceptionMsg;
            viewModelUnhandledException.LogFilePath = logFilePath;
            exceptionView.DataContext = viewModelUnhandledException;
        }

        //This allows the application to exit when using a non-modal window
        private void DXWindow_Closed(object sender, EventArgs e) => Environment.Exit(-1);
    }
}
