/*
 * Configures the application at startup and handles every unhandled exception in one place.
 * Dispatcher, task and app-domain errors all go to one routine that drops known connection and
 * cross-thread noise. It then shows a modal dialog on the UI thread until a lock-guarded counter
 * passes its limit, and the dialog gets the log path chosen at startup.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using Raize.CodeSiteLogging;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;


namespace MC4Interface
{
  /// <summary>
  /// Interaction logic for App.xaml
  /// </summary>
  public partial class App : Application
  {
    /// <summary>
    /// The static constructor runs before the application instance exists, so the theme is
    /// registered and selected before any window is built.
    /// </summary>
    static App()
    {
      Theme ViewTheme = new Theme("MC4Theme_Office2016White") { AssemblyName = "DevExpress.Xpf.Themes.MC4Theme_Office2016White.v21.2" };
      Theme.RegisterTheme(ViewTheme);
      ApplicationThemeHelper.ApplicationThemeName = "MC4Theme_Office2016White";
    }

    /// <summary>
    /// Gets or sets a value indicating whether [enable next instance handling].
    /// </summary>
    /// <value>
    /// <c>true</c> if [enable next instance handling]; otherwise, <c>false</c>.
    /// </value>
    public bool EnableNextInstanceHandling { get; set; }

    /// <summary>
    /// Shared by every exception handler; the lock keeps concurrent handlers from racing on the
    /// count.
    /// </summary>
    private readonly object SyncRoot = new object();
    private int exceptionCount = 0;
    private int maxExceptionCount = 3;

    /// <summary>
    /// Raises the <see cref="E:System.Windows.Application.Startup" /> event.
    /// </summary>
    /// <param name="e">A <see cref="T:System.Windows.StartupEventArgs" /> that contains the event data.</param>
    protected override void OnStartup(StartupEventArgs e)
    {
      CodeSite.EnterMethod("app.xml.cs.OnStartup");
      // Only exactly one argument is kept as the initial file; with none or several, nothing is
      // stored.
      if (e.Args != null && e.Args.Length == 1)
      {
        Properties["InitialFileOpenPath"] = e.Args[0];
      }
      // Class handlers apply to every TextBox and TextEdit in the application, including ones
      // created later.
      EventManager.RegisterClassHandler(typeof(TextBox), UIElement.GotFocusEvent, new RoutedEventHandler(TextBox_GotFocus));
      EventManager.RegisterClassHandler(typeof(TextEdit), UIElement.GotFocusEvent, new RoutedEventHandler(TextEdit_GotFocus));
      FrameworkCompatibilityPreferences.KeepTextBoxDisplaySynchronizedWithTextProperty = false;
      base.OnStartup(e);
      AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
      System.Threading.Tasks.TaskScheduler.UnobservedTaskException += TaskScheduler_UnobservedTaskException;
      InitializeLogging();
      CodeSite.ExitMethod("app.xml.cs.OnStartup");
    }

    /// <summary>
    /// Selecting all text on focus lets typed input replace the old value, in text boxes and text edits.
    /// </summary>
    private void TextBox_GotFocus(object sender, RoutedEventArgs e)
    {
      (sender as TextBox).SelectAll();
    }
    private void TextEdit_GotFocus(object sender, RoutedEventArgs e)
    {
      (sender as TextEdit).SelectAll();
    }
    private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
    {
      // Marking the exception handled stops WPF from ending the application after the dispatcher
      // error.
      e.Handled = true;
      ProcessUnhandledException(e.Exception, "Application_DispatcherUnhandledException");
    }
    private void TaskScheduler_UnobservedTaskException(object sender, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e)
    {
      e.SetObserved();
      ProcessUnhandledException(e.Exception, "TaskScheduler_UnobservedTaskException");
    }

    private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs args)
    {
      // This event cannot be cancelled, so the dialog is the only response before the process may
      // end.
      Exception ex = (Exception)args.ExceptionObject;
      ProcessUnhandledException(ex, "CurrentDomain_UnhandledException");
    }

    private void ProcessUnhandledException(Exception ex, string nameOfCatchingMethod)
    {
      UnhandledExceptionMessenger exceptionInfo = new UnhandledExceptionMessenger();
      exceptionInfo.Exception = ex;
      exceptionInfo.ExceptionType = ex.GetType();
      exceptionInfo.TimeStamp = DateTime.Now;
      // Ignored exceptions return before the counter is touched, so filtered noise never uses up
      // the dialog limit.
      if (IgnoreException(exceptionInfo.Exception)) { return; }
      // Invoke runs the dialog on the UI thread and blocks the reporting thread until the dialog
      // closes; on the UI thread itself it runs directly.
      Current.Dispatcher.Invoke(new Action(() =>
      {
        lock (SyncRoot)
        {
          // The post-increment compares the old count: with a limit of 3, counts 0 through 3 pass,
          // so four dialogs appear and every later exception is dropped.
          if (exceptionCount++ > maxExceptionCount) { return; }
        }
        var exceptionWindow = new UnhandledExceptionWindow(LogFilePath, exceptionInfo);
        exceptionWindow.ShowDialog();
      })
       );
    }

    /// <summary>
    /// Returns true for exceptions to suppress: the listed sources, three socket error codes, and
    /// cross-thread access errors, whether raw or wrapped.
    /// </summary>
    private bool IgnoreException(Exception ex)
    {
      //if can't connect... prob couldn't connect at startup; don't flood these messages out
      if (ex.Source != null)
      {
        if (ex.Source == "Dart.Sockets.45" || ex.Source.StartsWith("Language_"))
        {
          return true;
        }
      }
      //SocketException will occur when can't establish Telnet connection to localhost; don't flood these messages out; have the DeviceConnectViewModel take care of this notification
      System.Net.Sockets.SocketException socketException = ex as System.Net.Sockets.SocketException;
      if (socketException != null)
      {
        if (socketException.ErrorCode == 10061    //"No connection could be made because the target machine actively refused it 127.0.0.1:232"
         || socketException.ErrorCode == 10060 //"A connection attempt failed because the connected party did not properly respond after a period of time, or established connection failed because connected host has failed to respond	127.0.0.1:232"
         || socketException.ErrorCode == 10049 //"The requested address is not valid in its context. [...] 'Socket.Connect(EndPoint endPointSnapshot)' threw an exception (Connect Socket exp Error: {0})}: 127.0.0.1:2323"
         ) //2018-03-05 10061 or 10060 were being reported under debugging and screwed things app up; ignore it
        {
          return true;
        }
      }
      //There is a bug in MVM showing up when attempting to pop up ExpandJsonView for CallFlow if the context string is null...2023-11-29
      InvalidOperationException invalidOperationException = ex as InvalidOperationException;
      if (invalidOperationException != null)
      {
        // Matched by message text, and such errors are still sent to CodeSite before being
        // suppressed.
        if (invalidOperationException.Message.Contains("The calling thread cannot access this object"))
        {
          CodeSite.Send(CodeSiteMsgType.Error, "Ignoring InvalidOperationException in ProcessUnhandledException");
          CodeSite.SendException(ex);
          return true;
        }
      }
      //InvalidOperationExceptions getting wrapped up in AggregateException
      //2023-12-27 not sure how to fix this properly, but will just jump if we have one
      AggregateException aggregateException = ex as AggregateException;
      if (aggregateException != null)
      {
        // Only the AggregateException's InnerException is checked, so a cross-thread error among
        // several inner exceptions is matched only if it comes first.
        InvalidOperationException innerInvalidOperationException = aggregateException.InnerException as InvalidOperationException;
        if (innerInvalidOperationException != null)
        {
          if (innerInvalidOperationException.Message.Contains("The calling thread cannot access this object"))
          {
            CodeSite.Send(CodeSiteMsgType.Error, "Ignoring InvalidOperationException in ProcessUnhandledException");
            CodeSite.SendException(ex);
            return true;
          }
        }
      }
      return false;
    }
    void InitializeLogging()
    {
      // Clean up Temp folder for CodeSite log files.
      var logFiles = Directory.GetFiles(Path.GetTempPath() ?? "", "~*.txt");
      foreach (string logFile in logFiles)
      {
        try
        {
          File.Delete(logFile);
        }
        catch (IOException)
        {
          // still held by a running program: left for a later start
        }
      }
      // Only the path is built here; the timestamp to the second makes each run's name distinct
      // unless two runs start in the same second.
      this.LogFilePath = Path.Combine(Path.GetTempPath(), "MC4Interface_Log_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".log");
    }
    public string LogFilePath { get; set; }
  }
}
