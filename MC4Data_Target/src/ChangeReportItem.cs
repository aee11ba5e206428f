namespace MC4Data_Target
{
    /// <summary>
    /// One row of a field change report: the field, the configuration page it belongs to, and its
    /// original and new values as text.
    /// </summary>
    public class ChangeReportItem
    {
        public FieldDefinition FieldDef { get; set; }
        public int ConfigPageIndex { get; set; }
        public string ConfigPageName { get; set; }
        public int FieldIndex { get; set; }
        public string FieldName { get; set; }
        public string FieldType { get; set; }
        public string OriginalValue { get; set; }
        public string NewValue { get; set; }

        public ChangeReportItem()
        {
        }

        public ChangeReportItem(FieldDefinition AFieldDef, int AConfigPageIndex, int AFieldIndex, string AConfigPageName,
            string AFieldName, string AFieldType, string AOriginalValue = "", string ANewValue = "")
        {
            FieldDef = AFieldDef;
            ConfigPageIndex = AConfigPageIndex;
            FieldIndex = AFieldIndex;
            ConfigPageName = AConfigPageName;
            FieldName = AFieldName;
            FieldType = AFieldType;
            OriginalValue = AOriginalValue;
            NewValue = ANewValue;
        }
    }
}
