using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32;
using Xunit;

// The tests share one registry store and one proxy setting.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Minecraft_Tweaker_Updater.Tests
{
    /// <summary>
    /// The hosts of the tests: a temporary Mono registry store for HKLM, and a loopback server
    /// that every download reaches through the proxy setting, the program's fixed URLs included.
    /// </summary>
    static class TestHost
    {
        public const string uninstall = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
        public static readonly UpdateServer server = new UpdateServer();

        static TestHost()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            WebRequest.DefaultWebProxy = new WebProxy(server.url);
        }

        public static void installProduct(string version)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(uninstall + "\\Minecraft Tweaker"))
            {
                key.SetValue("DisplayName", "Minecraft Tweaker ver. " + version);
            }
        }

        public static string updateFile(string version, string controlBits)
        {
            return "<Update><NewestVer>" + version + "</NewestVer><News>News of " + version + "</News>" +
                "<LinkToUpdate>http://minecrafttweaker.example/" + version + "</LinkToUpdate><ControlBits>" + controlBits + "</ControlBits></Update>";
        }
    }

    /// <summary>
    /// Answers GET requests, plain or in a proxy's form (GET http://host/path), with the text
    /// stored for the path, or 404.
    /// </summary>
    class UpdateServer
    {
        public readonly Dictionary<string, string> files = new Dictionary<string, string>();
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public UpdateServer()
        {
            listener.Start();
            new Thread(serve) { IsBackground = true }.Start();
        }

        public string url
        {
            get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        void serve()
        {
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream);
                    string path = new Uri(new Uri("http://any"), reader.ReadLine().Split(' ')[1]).AbsolutePath;
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                    string body;
                    bool found = files.TryGetValue(path, out body);
                    byte[] content = Encoding.UTF8.GetBytes(found ? body : "");
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + (found ? "200 OK" : "404 Not Found") +
                        "\r\nContent-Length: " + content.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(content, 0, content.Length);
                }
            }
        }
    }
}
