using FensaNo;
using QuasaLin;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The subscription bond's grid and lists show each subscription through AppClass.SubItems:
    /// the code leads the name ("A12-Milk") only when the host shows codes and the card has one.
    /// </summary>
    public class FensaNoTests
    {
        [Fact]
        public void SubscriptionShowsItsCodeOnlyWhenCodesAreShownAndItHasOne()
        {
            bool saved = ArbDBSetting.isShowCode;
            try
            {
                var item = new AppClass.SubItems { matCode = "A12", matName = "Milk" };

                ArbDBSetting.isShowCode = true;
                Assert.Equal("A12-Milk", item.ToString());

                item.matCode = "";
                Assert.Equal("Milk", item.ToString());

                item.matCode = "A12";
                ArbDBSetting.isShowCode = false;
                Assert.Equal("Milk", item.ToString());
            }
            finally
            {
                ArbDBSetting.isShowCode = saved;
            }
        }
    }
}
