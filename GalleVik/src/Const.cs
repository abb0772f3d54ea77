namespace GalleVik
{
    /// <summary>
    /// Constants and small helper types of the plug-in's menus and forms.
    /// </summary>
    public class Const
    {
        /// <summary>
        /// Per pattern type while the bills and bonds menus are built: how many Type 1 patterns
        /// it has, and whether its group header is still to be added.
        /// </summary>
        public class TypePatterns
        {
            public int count = 0;
            public bool isEnable = true;
        }

        /// <summary>
        /// Values of frmEntryBonds.typeEntryBonds: a new (ordinary) entry bond, or the opening
        /// entry bond (IsEntryStart = 1).
        /// </summary>
        public class TypeEntryBond
        {
            public const int add = 0;
            public const int open = 1;
        }
    }

    /// <summary>
    /// Shared values of the bond forms.
    /// </summary>
    public class ArbGlobalDef
    {
        public const string GuildEmpty = "00000000-0000-0000-0000-000000000000";
    }

    /// <summary>
    /// Columns of the bills item grid. The values must match frmLibraryBills.IndexCol* and the
    /// order in which the grid columns are added.
    /// </summary>
    public class DefineGridBuying
    {
        public enum Col
        {
            MatName = 0,
            Unity = 1,
            Quantity = 2,
            Price = 3,
            NetPrice = 4,
            BonusQty = 5,
            Store = 6,
            Cost = 7,
            Notes = 8,
            Expiry = 9
        }
    }

    /// <summary>
    /// Codes passed to the stored procedures.
    /// </summary>
    public class DefineData
    {
        /// <summary>
        /// Action code of proSendBillRecycleBin; the bond forms pass the same 1 to
        /// proSendBondRecycleBin.
        /// </summary>
        public enum BillRecylceBin
        {
            Delete = 1
        }
    }
}
