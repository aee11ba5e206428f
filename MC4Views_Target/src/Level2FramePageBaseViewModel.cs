using DevExpress.Mvvm;
using MC4Core;
using Raize.CodeSiteLogging;
using System;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using MC4Data_Target;

namespace MC4Views_Target
{
    /// <summary>
    /// The Level 2 Frame Page Base ViewModel (base class for pages in mode frames).
    /// </summary>
    public class Level2FramePageBaseViewModel : ViewModelBase, IHasDoUnloaded
    {
        /// <summary>
        /// Gets or sets the content of the frame.
        /// </summary>
        public virtual UserControl FrameContent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the FrameContentViewModel.
        /// </summary>
        public ViewModelBase FrameContentViewModel { get { if (this.FrameContent == null || 
                                                               this.FrameContent.DataContext == null) 
                                                              return null; 
                                                          else 
                                                              return (ViewModelBase)this.FrameContent.DataContext; } }


        /// <summary>
        /// Gets or sets the horizontal alignment of the frame content.
        /// </summary>
        public virtual HorizontalAlignment ContentHorzAlign
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the vertical alignment of the frame content.
        /// </summary>
        public virtual VerticalAlignment ContentVertAlign
        {
            get;
            set;
        }

        /// <summary>
        /// Restore the persistent properties.
        /// </summary>
        protected virtual void RestorePersistentProperties()
        {
        }

        /// <summary>
        /// Read the view model values from the MC4 Data Store.
        /// </summary>
        protected void ReadModelViewValuesFromMC4DataStore()
        {
            CodeSite.EnterMethod("Level2FramePageBaseViewModel.ReadModelViewValuesFromMC4DataStore");

            // First, get the underlying model object.
            Type objtype = this.GetType();
            while (objtype.BaseType != typeof(Level2FramePageBaseViewModel))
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

            CodeSite.ExitMethod("Level2FramePageBaseViewModel.ReadModelViewValuesFromMC4DataStore");
        }

        /// <summary>
        /// Does the unloaded.
        /// </summary>
        public virtual void DoUnloaded()
        {
            string viewmodelname = this.GetType().Name;
	        CodeSite.EnterMethod("### Level2FramePageBaseViewModel.DoUnloaded ### " + viewmodelname);

            ((IHasDoUnloaded)FrameContentViewModel)?.DoUnloaded();
            // Clear the frame content.
            FrameContent = null;
            PageNavigationService.ContentViewInModeFrame = null;
            // The main window replaces a frame it unloads, and the next one is new: this one answers no more messages.
            Messenger.Default.Unregister(this);
	        CodeSite.ExitMethod("### Level2FramePageBaseViewModel.DoUnloaded ### " + viewmodelname);
        }
    }
}
