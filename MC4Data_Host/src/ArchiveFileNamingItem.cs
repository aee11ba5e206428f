/*
 * Holds a sample text and an optional configured text, and turns one of them into a name fragment
 * in which slashes and spaces become underscores. ToString uses the configured text when it is
 * set, and otherwise falls back to ToSampleString.
 */
using System;

using DevExpress.Mvvm;

using MC4Core;

using Newtonsoft.Json;

using Raize.CodeSiteLogging;

namespace MC4Data_Host
{
    public class ArchiveFileNamingItem : BaseNotifyPropertyChanged
    {
        #region Properties

        public virtual string SampleText
        {
            get; set;
        }

        public virtual string ConfigFieldText
        {
            get; set;
        }

        #endregion

        // ———————————

        #region Constructors

        public ArchiveFileNamingItem(string ASampleText)
        {
            SampleText = ASampleText;
            // An empty configured text means none is set, so ToString falls back to the sample
            // text.
            ConfigFieldText = "";
        }

        public ArchiveFileNamingItem(string ASampleText, string AConfigFieldText)
        {
            SampleText = ASampleText;
            ConfigFieldText = AConfigFieldText;
        }

        #endregion

        // ———————————

        #region Public Methods

        public override string ToString()
        {
            // Only an exactly empty string selects the sample. For example, a configured text of
            // "Run 1/A" becomes "Run_1_A".
            if (ConfigFieldText == "")
                return ToSampleString();
            else
                return ConfigFieldText.Replace("/", "_").Replace(" ", "_");
        }

        public string ToSampleString()
        {
            return SampleText.Replace("/", "_").Replace(" ", "_");
        }

        #endregion
    }
}
