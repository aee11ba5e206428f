/*
 * Backs the window that lists unexpected errors. DevExpress creates it as a POCO proxy, so its
 * virtual properties raise change notifications to the view. Errors reach it in two ways: messages
 * sent on the default Messenger from anywhere in the application, and an InitialMessage set before
 * the view loads. Both paths go through AddToCollection, which marshals every insert onto the UI
 * thread. The user can copy the text of all listed exceptions to the clipboard in one step.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DevExpress.Mvvm;
using DevExpress.Mvvm.DataAnnotations;
using System;
using System.Collections.ObjectModel;
using System.Windows.Interop;

namespace MC4Interface
{
    [POCOViewModel]
    public class UnhandledExceptionViewModel
    {
        public virtual ICurrentWindowService WindowService => null;
        public virtual ObservableCollection<UnhandledExceptionMessenger> ExceptionMessages { get; set; } = new ObservableCollection<UnhandledExceptionMessenger>();

        /// <summary>
        /// Converts the system error icon's handle into a WPF bitmap source, rebuilt on every read.
        /// </summary>
        public virtual ImageSource Icon
        {
            get
            {
                System.Drawing.Icon si = System.Drawing.SystemIcons.Error;
                return Imaging.CreateBitmapSourceFromHIcon(si.Handle, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
            }
        }

        public UnhandledExceptionMessenger InitialMessage { get; set; }
        public virtual Exception DisplayException { get; set; }
        public virtual string LogFilePath { get; set; }

        public UnhandledExceptionViewModel()
        {
            // Registers this instance for every UnhandledExceptionMessenger sent through
            // Messenger.Default, including messages sent from worker threads.
            Messenger.Default.Register<UnhandledExceptionMessenger>(this, msg => AddToCollection(msg));
            InitializeDesignTimeData();
        }

        void InitializeDesignTimeData()
        {
            // The sample data is built only inside the designer, so the running window starts with
            // an empty list.
            if (DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                string lipsum = "Lorem ipsum dolor sit amet, consectetur adipisicing elit, sed do eiusmod tempor incididunt ut labore et dolore magna aliqua. Ut enim ad minim veniam, quis nostrud exercitation ullamco laboris nisi ut aliquip ex ea commodo consequat. Duis aute irure dolor in reprehenderit in voluptate velit esse cillum dolore eu fugiat nulla pariatur. Excepteur sint occaecat cupidatat non proident, sunt in culpa qui officia deserunt mollit anim id est laborum.";
                UnhandledExceptionMessenger ex = new UnhandledExceptionMessenger();
                ex.Exception = new TestException("Sample message1", new TestException(lipsum + lipsum));
                ex.ExceptionType = typeof(TestException);
                ex.TimeStamp = System.DateTime.Now;
                AddToCollection(ex);
                ex = new UnhandledExceptionMessenger();
                ex.Exception = new TestException("Sample message2", new TestException("Sample inner message2"));
                ex.ExceptionType = typeof(TestException);
                ex.TimeStamp = System.DateTime.Now;
                AddToCollection(ex);
                DisplayException = new TestException("Sample message", new TestException("Sample inner message"));
                LogFilePath = @"c:\Users\AppData\Local\Temp\FenriniaIDE_SAMPLE_log_filepath_with_a_very_long_filename_that_shows_what_the_wrapping_settings_actually_do.log";
            }

        }

        public void Loaded()
        {
            // InitialMessage is set by the window constructor before the view loads, so adding it
            // here puts it in the list once, at load time; its details show until a row is chosen.
            if (InitialMessage != null)
            {
                AddToCollection(InitialMessage);
                DisplayException = InitialMessage.Exception;
            }
        }

        public void AddToCollection(UnhandledExceptionMessenger item)
        {
            // The ObservableCollection is bound to the UI and may only be changed on the
            // dispatcher thread, but messages can arrive from other threads; Invoke blocks the
            // caller until the add is done.
            Application.Current.Dispatcher.Invoke(() =>
            {
                ExceptionMessages.Add(item);
            });
        }

        public void Test()
        {
            UnhandledExceptionMessenger ex = new UnhandledExceptionMessenger();
            ex.Exception = new TestException("Sample message", new TestException("Sample inner message"));
            ex.ExceptionType = typeof(TestException);
            AddToCollection(ex);
        }
        public void OK()
        {
            WindowService.Close();
        }
        public void CopyToClipboard()
        {
            string content = "";
            foreach (UnhandledExceptionMessenger item in ExceptionMessages)
            {
                // Each exception's ToString carries its type, message, inner exceptions and stack
                // trace, and a blank line separates consecutive entries.
                content += item.Exception.ToString() + "\n\n";
            }
            Clipboard.SetText(content);
        }
    }
}
