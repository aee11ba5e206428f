using DevExpress.Mvvm;
using MC4Data_Target;
using Raize.CodeSiteLogging;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Forms;

namespace MC4Views_Target
{
	public class DialogBaseViewModel : ViewModelBase
	{
		/// <summary>
		/// Gets the WindowService.
		/// </summary>
		public virtual ICurrentWindowService WindowService
		{
            get { return null; }
		}

        public DialogResult ModalResult = DialogResult.None;

		/// <summary>
		/// Restore the persistent properties.
		/// </summary>
		protected virtual void RestorePersistentProperties()
		{
		}

        /// <summary>
        /// Read the view model values from the MC4 Data Store.
        /// </summary>
        protected void ReadFieldValuesFromDataStore()
        {
            // First, get the underlying model object.
            Type objtype = this.GetType();
            while (objtype.BaseType != typeof(DialogBaseViewModel))
                objtype = objtype.BaseType;

            // Get its property list.
            PropertyInfo[] propinfoarray = objtype.GetProperties();
            foreach (PropertyInfo pi in propinfoarray)
            {
                object[] customattrarray = pi.GetCustomAttributes(true);

                // Find the UIDAttribute.
                foreach (object attr in customattrarray)
                {
                    UIDAttribute uidattr = attr as UIDAttribute;
                    if (uidattr != null && uidattr.UID != Guid.Empty)
                    {
                        // Got a UID attribute.

                        // Find the DataObject.
                        MC4Data_Target.DataObject dataobj = MC4DataStoreService.Current.FindDataObjectByFieldUID(uidattr.UID);

                        // Get the field value from it.
                        object value = dataobj.GetPropInfoValue(uidattr.UID);

                        // Set the view model property.
                        pi.SetValue(this, value);
                    }
                }
            }
        }

		/// <summary>
		/// Does before cancel.
		/// </summary>
		protected virtual void DoBeforeCancel()
		{
		}

		/// <summary>
		/// Does before ok.
		/// </summary>
		protected virtual void DoBeforeOK()
		{
		}

		/// <summary>
		/// Validates a view before exiting.
		/// </summary>
		protected virtual bool ValidateBeforeOK()
		{
			return true;
		}

		/// <summary>
		/// Performs the Cancel action.
		/// </summary>
		public void Cancel()
		{
			DoBeforeCancel();
			ModalResult = DialogResult.Cancel;
			WindowService.Close();
		}

		/// <summary>
		/// Callback to check if the OK function can execute.
		/// </summary>
		public virtual bool CanOK()
		{
			return true;
		}

		/// <summary>
		/// Performs the OK action.
		/// </summary>
		public void OK()
		{
			if (!ValidateBeforeOK())
				return;
			DoBeforeOK();
			ModalResult = DialogResult.OK;
			WindowService.Close();
		}

        /// <summary>
        /// Transfers the property values into this view model from the incoming item.
        /// Note: Only TypeConverter will be used for converting values.
        /// </summary>
        /// <typeparam name="T">The incoming generic type will be a selection item.</typeparam>
        /// <param name="item">The incoming item containing the property data.</param>
        public void TransferIn<T>(T item)
        {
            if (!item.GetType().IsSubclassOf(typeof(SelectionItem)))
                return;

            // Get this model view's base object type.
            Type objtype = this.GetType();
            while (objtype.BaseType != typeof(DialogBaseViewModel))
                objtype = objtype.BaseType;
            // Get the property list of this model view's base object type.
            PropertyInfo[] propinfoarray = objtype.GetProperties();

            foreach (PropertyInfo pi in propinfoarray)
            {
                PropertyInfo piitem = item.GetType().GetProperty(pi.Name);
                if (piitem != null)
                {
                    object value = piitem.GetValue(item);

                    // Assign the property's value.
                    pi.SetValue(this, value);
                }
            }
        }

        /// <summary>
        /// Transfers the current property values out to the incoming item.
        /// Note: Only TypeConverter will be used for converting values.
        /// </summary>
        /// <typeparam name="T">The incoming generic type will be a selection item.</typeparam>
        /// <param name="item">The item that the view model property data will be transferred to.</param>
        public void TransferOut<T>(T item)
        {
            if (!item.GetType().IsSubclassOf(typeof(SelectionItem)))
                return;

            CodeSite.EnterMethod("TransferOut");

            // Get this model view's base object type.
            Type objtype = this.GetType();
            while (objtype.BaseType != typeof(DialogBaseViewModel))
                objtype = objtype.BaseType;
            // Get the property list of this model view's base object type.
            PropertyInfo[] propinfoarray = objtype.GetProperties();

            foreach (PropertyInfo pi in propinfoarray)
            {
                PropertyInfo piitem = item.GetType().GetProperty(pi.Name);
                if (piitem != null)
                {
                    object value = pi.GetValue(this);

                    // Assign the property's value.
                    piitem.SetValue(item, value);
                    CodeSite.Send(string.Format("{0} = [{1}]", piitem.Name, value));
                }
            }

            CodeSite.ExitMethod("TransferOut");
        }
	}
}
