// A stand-in for a network camera / controller, written for this program's tests and for trying the program by hand; it answers only what the program sends.

using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace DeviceStandIn;

public sealed class DeviceStandIn : IDisposable
{
    private readonly HttpListener listener = new();
    private readonly string expectedAuth;

    public DeviceStandIn(int port, string user, string password)
    {
        listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        expectedAuth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{user}:{password}"));
    }

    public void Start()
    {
        listener.Start();
        Task.Run(Loop);
    }

    public void Stop()
    {
        if (listener.IsListening) listener.Stop();
        listener.Close();
    }

    public void Dispose() => Stop();

    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    private async Task Loop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch (Exception) { return; } // listener stopped
            try
            {
                try { Handle(context); }
                catch (Exception) { context.Response.StatusCode = 500; }
                context.Response.Close();
            }
            catch (Exception) { } // client went away or response already sent
        }
    }

    private void Handle(HttpListenerContext context)
    {
        var request = context.Request;
        var response = context.Response;
        if (request.Headers["Authorization"] != expectedAuth)
        {
            response.StatusCode = 401;
            response.AddHeader("WWW-Authenticate", "Basic realm=\"device\"");
            return;
        }
        string path = request.Url!.AbsolutePath;
        if (request.HttpMethod == "GET" && path == "/cgi-addon/app_mng.cgi" && request.QueryString["cmd"] == "get_info")
            Write(response, "text/plain", "MODEL=StandIn\r\n");
        else if (request.HttpMethod == "GET" && path == "/-wvcontroller-/device/configuration")
            Write(response, "application/json", "{\"CameraList\":{}}");
        else if (request.HttpMethod == "POST" && path == "/cgi-bin/cert.cgi" && request.QueryString["cmd"] == "LoadCertificate")
        {
            using var body = new MemoryStream();
            request.InputStream.CopyTo(body);
            string password = DecryptPassword(request.QueryString["pass"] ?? "");
            Write(response, "text/plain", "CODE=" + CheckCertificate(body.ToArray(), password));
        }
        else
            response.StatusCode = 404;
    }

    private static void Write(HttpListenerResponse response, string contentType, string text)
    {
        byte[] bytes = Encoding.UTF8.GetBytes(text);
        response.StatusCode = 200;
        response.ContentType = contentType;
        response.ContentLength64 = bytes.Length;
        response.OutputStream.Write(bytes);
    }

    private static string CheckCertificate(byte[] bytes, string password)
    {
        try
        {
            if (X509Certificate2.GetCertContentType(bytes) != X509ContentType.Pkcs12) return "E50";
        }
        catch (Exception) { return "E50"; }
        try
        {
            using var certificate = X509CertificateLoader.LoadPkcs12(bytes, password);
            return certificate.NotAfter < DateTime.Now ? "E140" : "G00";
        }
        catch (CryptographicException) { return "E150"; }
    }

    // Reverses the program's password scheme: first 4 bytes are the key, then each
    // 4-byte block XORed with the key, the key becoming the encrypted block.
    private static string DecryptPassword(string hex)
    {
        if (hex.Length == 0) return "";
        byte[] src = Convert.FromHexString(hex);
        var output = new List<byte>();
        int key = BitConverter.ToInt32(src, 0);
        for (int i = 4; i + 4 <= src.Length; i += 4)
        {
            int src32 = BitConverter.ToInt32(src, i);
            int plain = src32 ^ key;
            if (plain == 0) break;
            output.AddRange(BitConverter.GetBytes(plain));
            key = src32;
        }
        return Encoding.UTF8.GetString(output.ToArray()).TrimEnd('\0');
    }
}
