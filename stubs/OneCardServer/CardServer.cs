// Stand-in for the one-card card server of 017's Payment01: takes the 92-character "BJXF" charge message over TCP
// on 127.0.0.1 and answers with a reply of the same length. A charge is approved only against a card that a
// caller has put on the server's reader (PresentCard) with enough balance; with no card every charge is declined.
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace OneCardServer
{
    public class CardServer : IDisposable
    {
        // Message layout (both ways): BJXF(4) device(8) type(2) time(14) key index(20) amount in cents(10)
        // expiry(14) serial/card number(16) mode(1) cancel/result flag(1) reserve(2) = 92.
        public const int MessageLength = 92;

        private readonly TcpListener listener;
        private readonly object sync = new object();
        private string cardNo;
        private decimal balance;

        public CardServer(int port = 0)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>The last message received, as text.</summary>
        public string LastRequest { get; private set; }

        /// <summary>Balance left on the presented card.</summary>
        public decimal Balance { get { lock (sync) return balance; } }

        /// <summary>Puts a card with the given number (16 characters) and balance on the reader.</summary>
        public void PresentCard(string number, decimal money)
        {
            lock (sync) { cardNo = number; balance = money; }
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (SocketException) { return; }
                catch (ObjectDisposedException) { return; }
                using (client)
                {
                    try { Handle(client.GetStream()); }
                    catch (System.IO.IOException) { }
                }
            }
        }

        private void Handle(NetworkStream stream)
        {
            byte[] buffer = new byte[MessageLength];
            int read = 0, n;
            while (read < buffer.Length && (n = stream.Read(buffer, read, buffer.Length - read)) > 0) read += n;
            string request = Encoding.ASCII.GetString(buffer, 0, read);
            LastRequest = request;
            if (read != MessageLength || !request.StartsWith("BJXF")) return;

            bool approved = false;
            string card = new string('0', 16);
            long cents;
            if (request.Substring(12, 2) == "01" && long.TryParse(request.Substring(48, 10), NumberStyles.None, CultureInfo.InvariantCulture, out cents))
            {
                lock (sync)
                {
                    if (cardNo != null && balance * 100 >= cents)
                    {
                        balance -= cents / 100m;
                        card = cardNo.PadLeft(16, '0').Substring(0, 16);
                        approved = true;
                    }
                }
            }
            string reply = request.Substring(0, 72) + card + request[88] + (approved ? '1' : '0') + request.Substring(90, 2);
            byte[] data = Encoding.ASCII.GetBytes(reply);
            stream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
