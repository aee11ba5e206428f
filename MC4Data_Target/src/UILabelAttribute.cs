using System;

namespace MC4Data_Target
{
    /// <summary>
    /// Label under which a field is shown to the user.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class UILabelAttribute : Attribute
    {
        public string UILabel { get; private set; }

        public UILabelAttribute(string ALabel)
        {
            UILabel = ALabel;
        }
    }
}
