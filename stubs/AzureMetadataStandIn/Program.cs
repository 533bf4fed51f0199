// Stand-in for the cloud VM instance metadata service (see MetadataServer.cs): serves the given
// compute document on 127.0.0.1 until stopped (Ctrl+C).
namespace AzureMetadataStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length is < 1 or > 2)
        {
            Console.Error.WriteLine("usage: AzureMetadataStandIn <compute.json> [port]");
            return 2;
        }
        using var server = new MetadataServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 0);
        server.Start();
        Console.WriteLine($"AZURE_METADATA_BASE_URI={server.BaseAddress}");
        Thread.Sleep(Timeout.Infinite);
        return 0;
    }
}
