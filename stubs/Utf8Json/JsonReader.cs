// Stand-in for Utf8Json (Utf8Json.JsonReader): only the members the program calls.
namespace Utf8Json
{
    /// <summary>Reader over a UTF-8 JSON buffer; the program only creates it over the bytes it received.</summary>
    public struct JsonReader
    {
        private readonly byte[] bytes;
        private int offset;

        public JsonReader(byte[] bytes)
        {
            this.bytes = bytes;
            this.offset = 0;
        }
    }
}
