/*
 * Shows the host dialogs by name through the dialog service of the caller's view: Options, About,
 * VersionsInfo, LicenseAgreement, TechSupport and SelectDevicePlatform. Each dialog gets a new
 * view model; the dialog service finds the view named "<dialog>View". The program creates one and
 * hands it to TargetPlatformService.HostViewsDialogsService at start.
 */
using System.Collections.Generic;
using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using MC4Core;
using Raize.CodeSiteLogging;

namespace MC4Views_Host
{
    /// <summary>
    /// Has no fields, so one instance can serve every caller and each call depends only on its
    /// arguments.
    /// </summary>
    public class MC4HostViewsDialogs : IMC4HostViewsDialogs
    {
        /// <summary>
        /// The name must match a case exactly, since the string switch is case-sensitive; the
        /// dialog opens through the caller's service, so it belongs to that caller's window.
        /// </summary>
        public UICommand ShowDialog(string ADialogName, IDialogService ADialogService)
        {
            // Logged before the switch, so requests for unknown names are recorded too.
            CodeSite.Send("MC4HostViewsDialogs.ShowDialog " + ADialogName);
            switch (ADialogName)
            {
                case "Options":
                    {
                        // ViewModelSource.Create builds the POCO subclass, which lets the
                        // framework supply the virtual service properties such as WindowService;
                        // the view model's Title becomes the window caption.
                        var vm = ViewModelSource.Create(() => new OptionsDialogViewModel());
                        // The cast picks the overload that takes a command list; null asks for no
                        // service-made buttons, so the view has to close itself.
                        return ADialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, "OptionsDialogView", vm);
                    }
                case "About":
                    {
                        var vm = ViewModelSource.Create(() => new AboutViewModel());
                        return ADialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, "AboutView", vm);
                    }
                case "VersionsInfo":
                    {
                        var vm = ViewModelSource.Create(() => new VersionsInfoViewModel());
                        return ADialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, "VersionsInfoView", vm);
                    }
                case "LicenseAgreement":
                    {
                        var vm = ViewModelSource.Create(() => new LicenseAgreementViewModel());
                        return ADialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, "LicenseAgreementView", vm);
                    }
                case "TechSupport":
                    {
                        var vm = ViewModelSource.Create(() => new TechSupportViewModel());
                        return ADialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, "TechSupportView", vm);
                    }
                case "SelectDevicePlatform":
                    {
                        var vm = ViewModelSource.Create(() => new SelectDevicePlatformViewModel());
                        // One selection item is added per supported target, in SupportedTargets
                        // order, before the dialog opens; no targets gives an empty list.
                        foreach (TargetDevice t in TargetPlatformService.Default.SupportedTargets)
                            vm.TargetDeviceSelections.Add(new TargetDeviceSelectionItem(t));
                        return ADialogService.ShowDialog((IEnumerable<UICommand>)null, vm.Title, "SelectDevicePlatformView", vm);
                    }
            }
            // Reached only for names that match no case, so no dialog is shown.
            return null;
        }
    }
}
