// Stand-in for the activation server that load2 asks. It listens on this machine and answers
// every request, whatever its serial, with the refusal "x". Point the ativacao build at it as an
// HTTP proxy: http_proxy=http://127.0.0.1:PORT.
//   dotnet run --project stubs/LicenceServer [-- PORT]   (default 8765)
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

public static class LicenceServer
{
    /// <summary>Starts answering on 127.0.0.1:port (0 picks a free port) and returns the port.</summary>
    public static int Start(int port)
    {
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        new Thread(() => { while (true) Answer(listener.AcceptTcpClient()); }) { IsBackground = true }.Start();
        return ((IPEndPoint)listener.LocalEndpoint).Port;
    }

    static void Answer(TcpClient client)
    {
        using (client)
        using (var stream = client.GetStream())
        {
            var request = new StringBuilder();
            var buffer = new byte[4096];
            while (!request.ToString().Contains("\r\n\r\n"))
            {
                int n = stream.Read(buffer, 0, buffer.Length);
                if (n == 0) return;
                request.Append(Encoding.ASCII.GetString(buffer, 0, n));
            }
            Console.WriteLine(request.ToString().Split('\r')[0] + " -> x");
            var reply = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/plain\r\nContent-Length: 1\r\nConnection: close\r\n\r\nx");
            stream.Write(reply, 0, reply.Length);
        }
    }

    public static void Main(string[] args)
    {
        int port = Start(args.Length > 0 ? int.Parse(args[0]) : 8765);
        Console.WriteLine("activation stand-in refusing every serial on 127.0.0.1:" + port);
        Thread.Sleep(Timeout.Infinite);
    }
}
