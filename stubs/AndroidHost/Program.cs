// The launcher's console: `dotnet run --project stubs/AndroidHost -- --data DIR [--script FILE] [--server URL]
// [--location LAT,LON]` starts the app with its data in DIR, prints the screen, then takes one command a line from
// standard input (or FILE) until quit. --server points the app's web client at a server stand-in on another port
// (http://127.0.0.1:PORT); --location is where the phone's GPS is (49.964390,-125.222140 if not given).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string data = "data", script = null, server = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--data")
                    data = args[i + 1];
                else if (args[i] == "--script")
                    script = args[i + 1];
                else if (args[i] == "--server")
                    server = args[i + 1];
                else if (args[i] == "--location")
                {
                    var position = args[i + 1].Split(',');
                    Android.Runtime.AndroidDevice.Latitude = double.Parse(position[0], CultureInfo.InvariantCulture);
                    Android.Runtime.AndroidDevice.Longitude = double.Parse(position[1], CultureInfo.InvariantCulture);
                }
            }

            var host = new Host();
            host.Start(data);
            if (server != null)
                ((Cytatra.VendSysMobileX.Services.WebClient)Cytatra.VendSysMobileX.App.Locator.WebClient).Url = server.TrimEnd('/') + "/MobileXApiSvc/MobileXApi.svc";
            Print(host.Show());
            var input = script == null ? Console.In : File.OpenText(script);
            string line;
            while ((line = input.ReadLine()) != null)
            {
                if (script != null || Console.IsInputRedirected)
                    Console.WriteLine("> " + line);
                Print(host.Execute(line));
                if (line.Trim() == "quit")
                    return;
            }
            host.Execute("quit");
        }

        private static void Print(IEnumerable<string> lines)
        {
            foreach (var line in lines)
                Console.WriteLine(line);
        }
    }
}
