using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace MC4Data_Target
{
    public partial class MC4DataStore
    {
        static Dictionary<Guid, FieldDefinition> _FieldsDictionary;

        /// <summary>
        /// The definition of every data object field, keyed by the field's UID, read once from the
        /// FieldDefinitions.tsv resource. A row holds the UID and then the arguments of
        /// FieldDefinition's second constructor in their order; "-" stands for an empty text.
        /// </summary>
        public static Dictionary<Guid, FieldDefinition> FieldsDictionary
        {
            get
            {
                if (_FieldsDictionary == null)
                    _FieldsDictionary = ReadFieldDefinitions();
                return _FieldsDictionary;
            }
        }

        static Dictionary<Guid, FieldDefinition> ReadFieldDefinitions()
        {
            var result = new Dictionary<Guid, FieldDefinition>();
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("MC4Data_Target.FieldDefinitions.tsv"))
            using (var reader = new StreamReader(stream))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length == 0 || line.StartsWith("#"))
                        continue;
                    string[] c = line.Split('\t');
                    for (int i = 0; i < c.Length; i++)
                        if (c[i] == "-") c[i] = "";
                    result.Add(Guid.Parse(c[0]), new FieldDefinition(c[1],
                        (GroupRecordCategory)Enum.Parse(typeof(GroupRecordCategory), c[2]), int.Parse(c[3]),
                        (FieldDataType)Enum.Parse(typeof(FieldDataType), c[4]), c[5],
                        double.Parse(c[6], CultureInfo.InvariantCulture), double.Parse(c[7], CultureInfo.InvariantCulture), c[8],
                        (RegisterIndex)Enum.Parse(typeof(RegisterIndex), c[9]), (RegisterEncoding)Enum.Parse(typeof(RegisterEncoding), c[10]),
                        c[11], c[12], c[13]));
                }
            }
            return result;
        }
    }
}
