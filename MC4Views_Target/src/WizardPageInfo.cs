/*
 * Describes one wizard page by category, name, index and icon, and every setter goes through
 * SetField from the BaseNotifyPropertyChanged base, passing the property's name. Two static
 * helpers build an icon from an image name by forcing a .png extension and letting a DevExpress
 * image converter and markup extension resolve it. One helper uses the standard image set and the
 * other the Office 2013 set. Pages start with no icon and display as their Name.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

using DevExpress.Xpf.Core;
using DevExpress.Xpf.Core.Native;

using MC4Core;


namespace MC4Views_Target
{
    //====================================================================================
    //  a wizard page info class
    //
    public class WizardPageInfo : BaseNotifyPropertyChanged
    {
        // pagecategory name
        private string _Category;

        public virtual string Category
        {
            get { return _Category; }
            set { SetField(ref _Category, value, "Category"); }
        }

        private string _Name;

        // the page name
        public virtual string Name
        {
            get { return _Name; }
            set { SetField(ref _Name, value, "Name"); }
        }

        private int _Index;

        // the page index
        public virtual int Index
        {
            get { return _Index; }
            set { SetField(ref _Index, value, "Index"); }
        }

        // the source of the glyph
        private ImageSource _Glyph;

        public virtual ImageSource Glyph
        {
            get { return _Glyph; }
            set { SetField(ref _Glyph, value, "Glyph"); }
        }

        //==========================================================
        // get imagesource
        //
        public static ImageSource GetImageSource(string AImageName)
        {
            // create path of png image
            string imageURI = System.IO.Path.ChangeExtension(AImageName, @"png");

            // For example, "Save_16x16" becomes "Save_16x16.png" and "Save.svg" becomes
            // "Save.png". The converter and the extension are driven by hand with a null context
            // and a null provider, and the as casts give null rather than throwing when a result
            // is not the expected type.
            DXImageExtension me = new DXImageExtension();
            me.Image = new DXImageConverter().ConvertFrom(imageURI) as DXImageInfo;
            return me.ProvideValue(null) as ImageSource;
        }
        //==========================================================
        // get imagesource
        //
        public static ImageSource GetDXOffice2013ImageSource(string AImageName)
        {
            // create path of png image
            string imageURI = System.IO.Path.ChangeExtension(AImageName, @"png");

            // Same steps as GetImageSource, but with the Office 2013 image set types.
            DXImageOffice2013Extension me = new DXImageOffice2013Extension();
            me.Image = new DXImageOffice2013Converter().ConvertFrom(imageURI) as DXImageInfo;
            return me.ProvideValue(null) as ImageSource;
        }

        public WizardPageInfo(string ACategory, int AIndex, string AName)
            : base()
        {
            // Assigned through the property setters, so SetField runs for each value even during
            // construction.
            Category = ACategory;
            Index = AIndex;
            Name = AName;

            Glyph = null;
        }

        public override string ToString()
        {
            // Lets a list that shows pages as plain items display the page name.
            return Name;
        }
    }
}
