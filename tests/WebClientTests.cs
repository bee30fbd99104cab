/*
 * Checks that the web client reports a refused connection through its response objects, each
 * carrying a Failure or Exception code and an error message.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using MobileXApiModel.Model;
using MobileXApiModel.Response;
using Xunit;

namespace VendSysMobileX.Tests
{
    public class WebClientTests
    {
        static string ClosedPortUrl()
        {
            // Port 0 lets the operating system pick a free port; stopping the listener right after
            // reading it leaves nothing accepting connections there.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return $"http://127.0.0.1:{port}/MobileXApiSvc/MobileXApi.svc";
        }

        [Fact]
        public async Task A_call_to_a_closed_port_comes_back_as_a_failed_response()
        {
            var client = new MobileXClient.WebClient(ClosedPortUrl());

            var ping = await client.Ping();
            var login = await client.DoDriverLogin(new Credential { RouteID = 1, PIN = "1234" }, System.DateTime.Today);

            foreach (BaseResponse response in new BaseResponse[] { ping, login })
            {
                // Both codes are accepted, so the test requires only that each call failed and
                // carried a message.
                Assert.Contains(response.Response, new[] { ResponseCode.Failure, ResponseCode.Exception });
                Assert.False(string.IsNullOrEmpty(response.ErrorMessage));
            }
        }
    }
}
