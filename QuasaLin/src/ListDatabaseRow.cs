namespace QuasaLin
{
    /// <summary>
    /// A saved connection in the list: its registry GUID and the title the list shows.
    /// </summary>
    public class ListDatabaseRow
    {
        public string guid = "";

        public string title = "";

        public override string ToString()
        {
            return title;
        }
    }
}
