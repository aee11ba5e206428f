/*
 * Custom entry point. It starts CodeSite logging, makes sure only one process runs by taking a
 * named system-wide mutex, hands the host views to TargetPlatformService and finds the device
 * platforms, and then runs the WPF App until it shuts down.
 */
using Raize.CodeSiteLogging;
using System;
using System.Threading;
using System.Windows;
using MC4Core;
using MC4Views_Host;

namespace MC4Interface
{
    public static class program
    {
        /// <summary>
        /// Held in a static field so the mutex stays referenced, and owned, for the whole life of
        /// the process.
        /// </summary>
        private static Mutex mutex;

        [STAThread]
        public static int Main(string[] args)
        {
            CodeSite.Clear();
            CodeSite.EnterMethod("Main");
            int rc = 0;

            // If another process of the application exists, exit this one
            Guid appGuid = new Guid("73093F28-547C-46FA-9539-0166F27CC08A");
            // The "Global\" prefix makes the mutex name visible across all user sessions on the
            // machine.
            mutex = new Mutex(false, "Global\\" + appGuid.ToString());
            // A zero timeout tries to take the mutex without waiting; false means another process
            // owns it.
            if (!mutex.WaitOne(0, false))
            {
                MessageBox.Show("An instance of the application is already running.\r\nOnly one instance may be run at a time.",
                    "TALRATRA MC Synergy");
                return -1;
            }

            // The host views (pages and dialogs) and the device platforms the program supports
            // are made known before the main window's view model reads them.
            TargetPlatformService.Default.HostViewsAssembly = typeof(MC4HostViewsFactory).Assembly;
            TargetPlatformService.Default.HostViewsFactory = new MC4HostViewsFactory();
            TargetPlatformService.Default.HostViewsDialogsService = new MC4HostViewsDialogs();
            TargetPlatformService.Default.DiscoverTargets();

            var app = new App();
            app.InitializeComponent();
            CodeSite.Send("app.Run()");
            app.Run();
            CodeSite.ExitMethod("Main");

            return rc;
        }
    }
}
