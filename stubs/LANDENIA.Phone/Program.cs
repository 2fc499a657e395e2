// Stand-in for the phone: the console program that starts the LANDENIA app the way the phone's launcher (or a link) does.
namespace LANDENIA.Phone
{
    /// <summary>
    /// LANDENIA.Phone [--query "?option=..."] [--link "landenia://launch?TYPE=T&PARAM=P"] [--data DIR]
    /// then lines on standard input: show | tap CmdName [arg | @Property.Path] | set Property.Path value | @Property.Path | back | yes/no | quit
    /// </summary>
    public static class Program
    {
        public static async Task<int> Main(string[] args)
        {
            var options = PhoneOptions.Load(Path.Combine(AppContext.BaseDirectory, "Phone.json"));
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--query": options.LaunchQuery = args[i + 1]; break;
                    case "--link": options.LaunchLink = args[i + 1]; break;
                    case "--data": options.DataFolder = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine($"unknown option {args[i]}");
                        return 2;
                }
            }

            using var host = new PhoneHost(options, Console.Out);
            await host.StartAsync(PhoneHost.LicensedSdkFactory(options));
            await host.RunConsoleAsync(Console.In);
            return 0;
        }
    }
}
