using System.Runtime.Serialization;
using DemoAcc;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The second-stage QR screen of the Test Library writes the invoice QR as tag-length-value
    /// records in Base64 and reads it back with getQrBill2.
    /// </summary>
    public class DemoAccTests
    {
        [Fact]
        public void InvoiceQrRecordsReadBackAndForeignInputIsRefused()
        {
            // The form is made without its window; the encoding and decoding use no control.
            var form = (frmQrEncoder2)FormatterServices.GetUninitializedObject(typeof(frmQrEncoder2));

            Assert.Equal("08023056", form.StrToBill(8, "30 56\r\n"));
            string hex = form.StrToHexBill(1, " Shop ") + form.StrToHexBill(2, "300000000000003")
                + form.StrToHexBill(3, "2022-04-25T15:30:00Z") + form.StrToHexBill(4, "1150.50")
                + form.StrToHexBill(5, "150.07") + form.StrToBill(7, "3056");
            Assert.StartsWith("010453686f70", hex);

            frmQrEncoder2.TFullQR2 q = form.getQrBill2(SolveRix.ArbConvert.Base64Encode_Hex(hex));
            Assert.True(q.isEnable);
            Assert.Equal("Shop", q.companyName);
            Assert.Equal("300000000000003", q.taxNumber);
            Assert.Equal("2022-04-25T15:30:00Z", q.datetime);
            Assert.Equal(1150.5, q.totalFinal);
            Assert.Equal(150.07, q.totalVat);
            Assert.Equal("07023056", q.signatureHex);

            // A payload whose first record is not tag 01 is not an invoice QR.
            q = form.getQrBill2(SolveRix.ArbConvert.Base64Encode_Hex(form.StrToHexBill(2, "300000000000003") + form.StrToHexBill(1, "Shop")));
            Assert.False(q.isEnable);
            Assert.Equal("", q.companyName);
        }
    }
}
