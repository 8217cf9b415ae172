// Stand-in for SQL Server (not the real server): loads each script given on the command line into
// a database named after the file, then listens on 127.0.0.1:1433 until stopped, printing a line
// for each statement it runs.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static void Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Engine engine = new Engine(Path.Combine(AppContext.BaseDirectory, "filestream-data"));
            foreach (string script in args)
                engine.LoadScript(Path.GetFileNameWithoutExtension(script), File.ReadAllText(script));

            TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:1433");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() =>
                {
                    try { new TdsConnection(client, engine).Run(); }
                    catch (Exception e) when (e is IOException || e is InvalidDataException || e is EndOfStreamException) { Console.WriteLine("Connection closed: " + e.Message); }
                    finally { client.Close(); }
                }) { IsBackground = true }.Start();
            }
        }
    }
}
