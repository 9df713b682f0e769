// Stand-in for the mail server: a small SMTP receiver on this machine that writes each accepted message to a folder as a .eml file.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Smtp
{
    public class SmtpServer : IDisposable
    {
        readonly TcpListener listener;
        readonly string folder;
        int count;

        // Listens on 127.0.0.1:port; each message goes to folder/<n>.eml.
        public SmtpServer(int port, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Dispose() { listener.Stop(); }

        void Accept()
        {
            while (true)
            {
                TcpClient c;
                try { c = listener.AcceptTcpClient(); } catch { return; }
                new Thread(() => { try { Session(c); } catch { } finally { c.Close(); } }) { IsBackground = true }.Start();
            }
        }

        static readonly Regex Address = new Regex(@"^(MAIL FROM|RCPT TO):\s*<([^<>\s@]+@[^<>\s@]+)>", RegexOptions.IgnoreCase);

        void Session(TcpClient c)
        {
            var stream = c.GetStream();
            var reader = new StreamReader(stream, Encoding.ASCII);
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            writer.WriteLine("220 127.0.0.1 SMTP stand-in ready");
            string from = null; var to = new StringBuilder();
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                // Only the first four characters choose the command, so a line such as QUITX ends
                // the session as QUIT would, unlike a standard SMTP server, which rejects unknown
                // verbs.
                string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                var m = Address.Match(line);
                switch (cmd)
                {
                    case "HELO": case "EHLO": from = null; to.Clear(); writer.WriteLine("250 127.0.0.1"); break;
                    case "MAIL":
                        if (!m.Success) { writer.WriteLine("501 Syntax: MAIL FROM:<address>"); break; }
                        from = m.Groups[2].Value; to.Clear(); writer.WriteLine("250 OK"); break;
                    case "RCPT":
                        if (from == null) { writer.WriteLine("503 MAIL first"); break; }
                        if (!m.Success) { writer.WriteLine("501 Syntax: RCPT TO:<address>"); break; }
                        to.Append(m.Groups[2].Value).Append(';'); writer.WriteLine("250 OK"); break;
                    case "DATA":
                        if (from == null || to.Length == 0) { writer.WriteLine("503 RCPT first"); break; }
                        writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                        var data = new StringBuilder();
                        while ((line = reader.ReadLine()) != null && line != ".") data.Append(line.StartsWith("..") ? line.Substring(1) : line).Append("\r\n");
                        string file = Path.Combine(folder, DateTime.Now.ToString("yyyyMMddHHmmssfff") + "-" + Interlocked.Increment(ref count) + ".eml");
                        // The message is only written to the folder and is never delivered to its
                        // recipients.
                        File.WriteAllText(file, "X-Envelope-From: " + from + "\r\nX-Envelope-To: " + to + "\r\n" + data);
                        from = null; to.Clear();
                        writer.WriteLine("250 OK queued as " + Path.GetFileName(file)); break;
                    case "RSET": from = null; to.Clear(); writer.WriteLine("250 OK"); break;
                    case "NOOP": writer.WriteLine("250 OK"); break;
                    case "QUIT": writer.WriteLine("221 Bye"); return;
                    default: writer.WriteLine("500 Command not recognized"); break;
                }
            }
        }
    }
}
