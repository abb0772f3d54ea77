namespace QuasaLin
{
    /// <summary>
    /// Kind of a table column, as read from the server's column type.
    /// </summary>
    public enum TypeField
    {
        String,
        Integer,
        DateTime,
        GUID,
        Double,
        Boolean,
        Bmp,
    }

    /// <summary>
    /// One column of a table: its name and kind.
    /// </summary>
    public class FieldTable
    {
        public string Name = "";

        public TypeField Type = TypeField.String;
    }
}
