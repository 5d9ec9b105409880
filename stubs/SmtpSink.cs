// Stands in for a mail server: an SMTP sink on 127.0.0.1 that accepts every message and writes
// it to a folder as a .eml file, so the program's e-mail notices (CWNotifyEmail) can be seen.
// Run: `Stubs.exe smtp [port] [folder]` (or SMTP_SINK_PORT / SMTP_SINK_DIR); defaults 2525 and
// $HOME/smtp-sink. Point the notice settings at server 127.0.0.1 and that port.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public static class SmtpSink
    {
        // Bytes pass through unchanged (Latin-1 maps each byte to one char).
        static readonly Encoding Raw = Encoding.GetEncoding(28591);
        static int _count;

        /// <summary>
        /// Listens on 127.0.0.1:port (0 picks a free port; see LocalEndpoint) and serves each
        /// connection on its own background thread. Stop() the listener to end.
        /// </summary>
        public static TcpListener Start(int port, string folder)
        {
            Directory.CreateDirectory(folder);
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread t = new Thread(delegate()
            {
                try
                {
                    while (true)
                    {
                        TcpClient c = listener.AcceptTcpClient();
                        Thread s = new Thread(delegate() { Serve(c, folder); });
                        s.IsBackground = true;
                        s.Start();
                    }
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            });
            t.IsBackground = true;
            t.Start();
            return listener;
        }

        /// <summary>
        /// args: "smtp" [port] [folder]. Runs until the process is ended.
        /// </summary>
        public static void Run(string[] args)
        {
            string p = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("SMTP_SINK_PORT");
            string dir = args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("SMTP_SINK_DIR");
            if (string.IsNullOrEmpty(dir))
            {
                dir = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? ".", "smtp-sink");
            }
            TcpListener l = Start(string.IsNullOrEmpty(p) ? 2525 : int.Parse(p), dir);
            Console.WriteLine("SMTP sink on " + l.LocalEndpoint + ", writing to " + dir);
            Thread.Sleep(Timeout.Infinite);
        }

        static void Serve(TcpClient client, string folder)
        {
            using (client)
            {
                NetworkStream ns = client.GetStream();
                StreamReader r = new StreamReader(ns, Raw);
                StreamWriter w = new StreamWriter(ns, Raw);
                w.NewLine = "\r\n";
                w.AutoFlush = true;
                w.WriteLine("220 localhost SMTP sink");
                StringBuilder data = null;
                string line;
                try
                {
                    while ((line = r.ReadLine()) != null)
                    {
                        if (data != null)
                        {
                            if (line == ".")
                            {
                                Save(folder, data.ToString());
                                data = null;
                                w.WriteLine("250 OK");
                            }
                            else
                            {
                                // A leading dot was doubled by the sender.
                                data.Append(line.StartsWith(".") ? line.Substring(1) : line).Append("\r\n");
                            }
                            continue;
                        }
                        string cmd = (line.Length > 4 ? line.Substring(0, 4) : line).ToUpperInvariant();
                        switch (cmd)
                        {
                            case "EHLO":
                            case "HELO":
                                w.WriteLine("250 localhost");
                                break;
                            case "MAIL":
                            case "RCPT":
                            case "RSET":
                            case "NOOP":
                                w.WriteLine("250 OK");
                                break;
                            case "DATA":
                                data = new StringBuilder();
                                w.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                                break;
                            case "QUIT":
                                w.WriteLine("221 Bye");
                                return;
                            default:
                                w.WriteLine("502 Command not implemented");
                                break;
                        }
                    }
                }
                catch (IOException) { }
            }
        }

        // Written under a temporary name first, so a reader never sees half a message.
        static void Save(string folder, string message)
        {
            string name = DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref _count);
            string tmp = Path.Combine(folder, name + ".tmp");
            File.WriteAllText(tmp, message, Raw);
            File.Move(tmp, Path.Combine(folder, name + ".eml"));
        }
    }
}
