using Xunit;

namespace Tests
{
    /// <summary>
    /// Grid themes (CyreTo/DatagridStyle) on the device host: each list screen paints its grid's
    /// header with its own theme.
    /// </summary>
    public sealed class ThemeTests : DeviceTest
    {
        public ThemeTests(ServerFixture fx) : base(fx)
        {
        }

        [Fact]
        public void ListScreensPaintTheirGridHeadersWithTheirThemes()
        {
            Start();
            Login();
            Assert.Contains("SfDataGrid grid (header text #FFFFFFFF on #FF4CAF50)", Tap("imageAccounts"));
            Tap("image_home");
            Tap("imageChequeOut");
            Assert.Contains("SfDataGrid grid (header text #FFFFFFFF on #FF3F51B5)", Tap("txtViewChequesIn"));
        }
    }
}
