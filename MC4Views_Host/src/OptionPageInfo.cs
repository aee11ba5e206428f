/*
 * One page of the options dialog, listed in its navigation bar by category and name.
 */
using MC4Core;

namespace MC4Views_Host
{
    public class OptionPageInfo : BaseNotifyPropertyChanged
    {
        private string _Category;

        public virtual string Category
        {
            get { return _Category; }
            set { SetField(ref _Category, value, "Category"); }
        }

        private string _Name;

        public virtual string Name
        {
            get { return _Name; }
            set { SetField(ref _Name, value, "Name"); }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
