/*
 * Two loopback servers that tests point the program at. LocalWeb answers each HTTP request with
 * Body, using status 404 for "/missing" and 200 otherwise. LocalSmtp speaks enough SMTP to accept
 * a message and records each session's lines. Each serves one request or connection at a time on a
 * background thread started in its constructor. Dispose closes the listener, which makes the
 * blocking accept throw, and an empty catch then ends the thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SiteMonitor.Tests
{
    /// <summary>
    /// A web server on 127.0.0.1: /page holds "hello world", /missing answers 404.
    /// </summary>
    internal sealed class LocalWeb : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        public readonly string Url;
        /// <summary>
        /// Read on every request, so a change affects later responses only.
        /// </summary>
        public string Body = "hello world";

        public LocalWeb()
        {
            // HttpListener needs a concrete port in its prefix, so a free one is found first with
            // a TcpListener.
            var port = FreePort();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            // A background thread does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            // Closing the listener makes GetContext throw; the empty catch turns that into the end
            // of the loop.
            try
            {
                while (true)
                {
                    var context = listener.GetContext();
                    var bytes = Encoding.UTF8.GetBytes(Body);
                    // Only the exact path "/missing" gets 404; the body is sent with either
                    // status.
                    context.Response.StatusCode = context.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public static int FreePort()
        {
            // Port 0 lets the system pick a free port, which is read back and released for the
            // caller.
            var socket = new TcpListener(IPAddress.Loopback, 0);
            socket.Start();
            var port = ((IPEndPoint)socket.LocalEndpoint).Port;
            socket.Stop();
            return port;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    /// <summary>
    /// An SMTP server on 127.0.0.1 that takes every message (with or without AUTH LOGIN) and keeps
    /// what it was sent.
    /// </summary>
    internal sealed class LocalSmtp : IDisposable
    {
        /// <summary>
        /// TcpListener accepts port 0 directly, so no FreePort call is needed here.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public readonly List<string> Sessions = new List<string>();
        public readonly string Server;

        public LocalSmtp()
        {
            listener.Start();
            Server = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    using (var client = listener.AcceptTcpClient())
                    using (var stream = client.GetStream())
                    {
                        var reader = new StreamReader(stream);
                        // SMTP lines end in CRLF, and AutoFlush sends each reply at once, before
                        // the next client line is read.
                        var writer = new StreamWriter(stream) { NewLine = "\r\n", AutoFlush = true };
                        var session = new StringBuilder();
                        writer.WriteLine("220 localhost");
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            session.AppendLine(line);
                            // Commands match case-insensitively, while the session keeps the
                            // client's original text.
                            var command = line.ToUpperInvariant();
                            if (command.StartsWith("EHLO"))
                            {
                                // The hyphen marks a continued reply; the last line advertises
                                // AUTH LOGIN.
                                writer.WriteLine("250-localhost");
                                writer.WriteLine("250 AUTH LOGIN");
                            }
                            else if (command.StartsWith("AUTH LOGIN"))
                            {
                                // Two challenge lines are sent, each followed by one recorded
                                // client line, before the 235 success reply.
                                writer.WriteLine("334 VXNlcm5hbWU6");
                                session.AppendLine(reader.ReadLine());
                                writer.WriteLine("334 UGFzc3dvcmQ6");
                                session.AppendLine(reader.ReadLine());
                                writer.WriteLine("235 ok");
                            }
                            else if (command == "DATA")
                            {
                                writer.WriteLine("354 go on");
                                // Message lines are kept up to the lone "."; the dot itself is not
                                // recorded.
                                while ((line = reader.ReadLine()) != null && line != ".")
                                {
                                    session.AppendLine(line);
                                }
                                writer.WriteLine("250 ok");
                            }
                            else if (command == "QUIT")
                            {
                                writer.WriteLine("221 bye");
                                // QUIT ends the session. A client that just disconnects ends it
                                // too, because ReadLine returns null, and either way the session
                                // is stored.
                                break;
                            }
                            else
                            {
                                writer.WriteLine("250 ok");
                            }
                        }
                        lock (Sessions)
                        {
                            Sessions.Add(session.ToString());
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            // Stopping makes AcceptTcpClient throw, which ends Serve through its empty catch.
            listener.Stop();
        }
    }
}
