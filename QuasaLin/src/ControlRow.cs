using static QuasaLin.ArbDBClass;

namespace QuasaLin
{
    /// <summary>
    /// One cell of a result: binary values in data, every other value as its text.
    /// </summary>
    public class ControlRow
    {
        public string text;

        public byte[] data;
    }

    /// <summary>
    /// Up to three result sets of one query, each with its cells and its field list.
    /// </summary>
    public class ControlRows
    {
        public ControlRow[,] controlRow0;
        public ControlRow[,] controlRow1;
        public ControlRow[,] controlRow2;

        public TFieldData[] fields0;
        public TFieldData[] fields1;
        public TFieldData[] fields2;
    }
}
