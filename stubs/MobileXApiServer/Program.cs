// Stand-in for the back-office server: starts the SOAP endpoint on 127.0.0.1 (port from --urls,
// 5080 when none is given) with a store seeded from seed.json.
//   dotnet run --project stubs/MobileXApiServer -- --urls http://127.0.0.1:5080
// The app's URL is then http://127.0.0.1:5080/MobileXApiSvc/MobileXApi.svc
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Logging;

namespace MobileXApiServer
{
    public static class MobileXApiHost
    {
        public const string Path = "/MobileXApiSvc/MobileXApi.svc";

        /// <summary>
        /// Builds the server; a caller in the same process (a test) passes
        /// "--urls", "http://127.0.0.1:0", calls StartAsync and reads the bound address from Urls.
        /// </summary>
        public static WebApplication Create(string[] args, BackOfficeStore store = null)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
            {
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            }
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();
            var service = new MobileXApiService(store ?? BackOfficeStore.LoadSeed());
            app.MapPost(Path, context => SoapEndpoint.Handle(context, service));
            return app;
        }

        public static void Main(string[] args)
        {
            Create(args).Run();
        }
    }
}
