using System;
using System.Runtime.Serialization;
using DorleVel;
using RalvoRix;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The warehouse settlement of the Materials plug-in turns each counted difference into a line
    /// of the store's receipt or issue document through frmInventoryBase.setBalanceNew.
    /// </summary>
    public class RalvoRixTests
    {
        [Fact]
        public void SettlementSendsSurplusToReceiptInBaseUnitsAndShortageToIssue()
        {
            // The rule needs no window: the form is taken without its constructor (no controls).
            var form = (frmInventoryBase)FormatterServices.GetUninitializedObject(typeof(frmInventoryBase));
            GC.SuppressFinalize(form);
            var store = new frmInventoryBase.BillLast
            {
                storeGUID = "S1",
                indexItemsIn = -1,
                indexItemsOut = -1,
                billItemsIn = new ArbPluginClass.BillItems[4],
                billItemsOut = new ArbPluginClass.BillItems[4]
            };
            form.billLast = new[] { store };

            // Books minus count: -3 boxes of 12 counted over the books, 2 pieces missing.
            form.setBalanceNew(false, "2024-03-07", "S1", -3, 0, "M1", 1, 12);
            form.setBalanceNew(false, "2024-03-07", "S1", 2, 1, "M2", 0, 1);
            // No difference, or a store the run does not know, adds nothing.
            form.setBalanceNew(false, "2024-03-07", "S1", 0, 2, "M3", 0, 1);
            form.setBalanceNew(false, "2024-03-07", "S2", 5, 3, "M4", 0, 1);

            Assert.Equal(0, store.indexItemsIn);
            Assert.Equal("M1", store.billItemsIn[0].matGUID);
            Assert.Equal(36, store.billItemsIn[0].qty);
            Assert.Equal(1, store.billItemsIn[0].unity);
            Assert.Equal(12, store.billItemsIn[0].fact);

            Assert.Equal(0, store.indexItemsOut);
            Assert.Equal("M2", store.billItemsOut[0].matGUID);
            Assert.Equal(2, store.billItemsOut[0].qty);
        }
    }
}
