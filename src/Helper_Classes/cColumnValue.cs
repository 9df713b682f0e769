namespace FrontEndV1_4.Helper_Classes
{
    // One changed column of an entity: its name, the value now and the value before the change.
    public class cColumnValue
    {
        public string ColumnName { get; private set; }
        public object CurrentValue { get; private set; }
        public object OriginalValue { get; private set; }

        public cColumnValue(string pColumnName, object pCurrentValue, object pOriginalValue)
        {
            ColumnName = pColumnName;
            CurrentValue = pCurrentValue;
            OriginalValue = pOriginalValue;
        }
    }
}
