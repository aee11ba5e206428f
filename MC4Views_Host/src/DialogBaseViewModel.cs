/*
 * Base for modal dialog view models: OK and Cancel run an overridable hook, record the matching
 * Windows Forms DialogResult in ModalResult and close the window.
 */
using System.Windows.Forms;

using DevExpress.Mvvm;


namespace MC4Views_Host
{
    public class DialogBaseViewModel : ViewModelBase
    {

        /// <summary>
        /// Stays None until OK or Cancel runs, so None after closing means the window was closed
        /// some other way.
        /// </summary>
        public DialogResult ModalResult = DialogResult.None;

        public virtual ICurrentWindowService WindowService { get { return null; } }

        protected virtual void RestorePersistentProperties()
        {
        }

        protected virtual void DoBeforeCancel()
        {
        }
        protected virtual void DoBeforeOK()
        {
        }

        public void Cancel()
        {
            this.DoBeforeCancel();

            this.ModalResult = DialogResult.Cancel;
            this.WindowService.Close();
        }

        public void OK()
        {
            this.DoBeforeOK();

            this.ModalResult = DialogResult.OK;
            this.WindowService.Close();
        }

    }
}
