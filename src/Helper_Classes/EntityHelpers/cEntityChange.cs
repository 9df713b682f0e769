namespace FrontEndV1_4.Helper_Classes.EntityHelpers
{
    // A field changed on an entity and the value it had before; lists refresh the row once the store shows a new value.
    public class cEntityChange
    {
        public cEntityChange(string fieldName, object value) { FieldName = fieldName; Value = value; }
        public string FieldName { get; private set; }
        public object Value { get; private set; }
    }
}
