namespace MC4Views_Target
{
    /// <summary>
    /// Which row the Fields Inspector view should focus: the table, and the field and value that
    /// identify the row.
    /// </summary>
    public class GridRowLocateInfo
    {
        public string TableName { get; set; }
        public string FieldName { get; set; }
        public object Value { get; set; }
    }
}
