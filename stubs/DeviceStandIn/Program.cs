// A stand-in for a network camera / controller, written for this program's tests and for trying the program by hand; it answers only what the program sends.
// Usage: dotnet run --project stubs/DeviceStandIn -- PORT USER PASSWORD

if (args.Length != 3 || !int.TryParse(args[0], out int port))
{
    Console.Error.WriteLine("usage: DeviceStandIn PORT USER PASSWORD");
    return 2;
}

using var device = new DeviceStandIn.DeviceStandIn(port, args[1], args[2]);
device.Start();
Console.WriteLine($"Device stand-in listening on http://127.0.0.1:{port}/ (Ctrl+C to stop)");

using var stop = new ManualResetEvent(false);
Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Set(); };
stop.WaitOne();
return 0;
