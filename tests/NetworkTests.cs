/*
 * Checks that XamEssentials.IsOnline follows the phone's network as the shared RunningApp switches
 * it off and back on. The finally restores the network even when the assertion fails, so later
 * tests in the "app" collection do not start offline.
 */
using Cytatra.VendSysMobileX;
using Xunit;

namespace VendSysMobileX.Tests
{
    [Collection("app")]
    public class NetworkTests
    {
        readonly RunningApp app;

        public NetworkTests(RunningApp app)
        {
            this.app = app;
            app.GoToStart();
        }

        [Fact]
        public void The_app_is_online_on_the_phones_network_and_offline_once_the_network_is_off()
        {
            Assert.True(XamEssentials.IsOnline);

            app.Do("network off");
            try
            {
                Assert.False(XamEssentials.IsOnline);
            }
            finally
            {
                app.Do("network on");
            }

            Assert.True(XamEssentials.IsOnline);
        }
    }
}
