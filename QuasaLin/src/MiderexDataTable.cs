/*
 * Holds the DataTable passed to its constructor in a private field.
 */
using System.Data;

namespace QuasaLin
{
    public class MiderexDataTable
    {
        private DataTable table;
        public MiderexDataTable(DataTable t) {
            table = t;
        }
    }
}
