// Stand-in for the licence servers (see LicenseServerStandIn.cs): refuses every request on
// 127.0.0.1:<port> until --seconds N have passed (default 600), Ctrl+C or SIGTERM.
using System.Runtime.InteropServices;

namespace LicenseServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        var port = 0;
        var seconds = 600;
        for (var i = 0; i < args.Length; i++)
        {
            if (args[i] == "--seconds" && i + 1 < args.Length && int.TryParse(args[i + 1], out seconds))
            {
                i++;
            }
            else if (!int.TryParse(args[i], out port))
            {
                Console.Error.WriteLine("usage: LicenseServerStandIn [port] [--seconds N]");
                return 2;
            }
        }

        using var stop = new CancellationTokenSource(TimeSpan.FromSeconds(seconds));
        Console.CancelKeyPress += (_, e) =>
        {
            e.Cancel = true;
            stop.Cancel();
        };
        using var sigterm = PosixSignalRegistration.Create(PosixSignal.SIGTERM, context =>
        {
            context.Cancel = true;
            stop.Cancel();
        });

        using var server = new RefusingLicenseServer(port);
        Console.WriteLine($"LICENSE_SERVER_STAND_IN_URL={server.BaseAddress}");
        stop.Token.WaitHandle.WaitOne();
        server.Stop();
        Console.WriteLine("stopped");
        return 0;
    }
}
