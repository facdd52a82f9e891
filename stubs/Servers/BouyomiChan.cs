// Stand-in for BouyomiChan, the text-to-speech reader: one loopback TCP port (--bouyomi-port) takes
// both its binary commands (0x0001 talk with speed, tone, volume, voice, code and text; 0x0010
// pause, 0x0020 resume, 0x0030 skip, 0x0040 clear) and its HTTP ones (GET /talk?text=, /pause,
// /resume, /skip, /clear), as the client sends both to the one BouyomiPort. What it is asked to
// speak, and each command, is recorded in <data>/bouyomi.log.
using System.Net;
using System.Net.Sockets;
using System.Text;

static class BouyomiChan
{
    static readonly string[] Names = { "", "talk", "pause", "resume", "skip", "clear" };

    public static void Start(int port, CancellationToken stop)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        stop.Register(listener.Stop);
        Task.Run(async () =>
        {
            while (!stop.IsCancellationRequested)
            {
                TcpClient client;
                try
                {
                    client = await listener.AcceptTcpClientAsync(stop);
                }
                catch
                {
                    break;
                }
                _ = Task.Run(() => Serve(client));
            }
        });
    }

    static async Task Serve(TcpClient client)
    {
        using (client)
        using (NetworkStream stream = client.GetStream())
        {
            try
            {
                var reader = new BinaryReader(stream);
                byte[] start = reader.ReadBytes(2);
                if (start.Length < 2) return;
                if (start[0] == 'G' && start[1] == 'E')
                {
                    string line = (Encoding.ASCII.GetString(start) + new StreamReader(stream, Encoding.ASCII).ReadLine()).Split(' ')[1];
                    string command = line.Split('?')[0].Trim('/');
                    string text = command == "talk" ? System.Web.HttpUtility.ParseQueryString(line.Contains('?') ? line.Split('?', 2)[1] : "")["text"] ?? "" : "";
                    bool known = Names.Contains(command) && command != "";
                    if (known) Heard(command, text);
                    byte[] body = Encoding.UTF8.GetBytes(known ? "{\"taskId\":" + Environment.TickCount + "}" : "{\"error\":\"unknown command\"}");
                    byte[] head = Encoding.ASCII.GetBytes((known ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") +
                        "\r\nContent-Type: application/json; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    await stream.WriteAsync(head.Concat(body).ToArray());
                    return;
                }
                switch (BitConverter.ToInt16(start, 0))
                {
                    case 0x0001:
                        short speed = reader.ReadInt16(), tone = reader.ReadInt16(), volume = reader.ReadInt16(), voice = reader.ReadInt16();
                        byte code = reader.ReadByte();
                        byte[] bytes = reader.ReadBytes(reader.ReadInt32());
                        Encoding encoding = code == 1 ? Encoding.Unicode : code == 2 ? Encoding.GetEncoding("shift_jis") : Encoding.UTF8;
                        Heard("talk", encoding.GetString(bytes), "speed=" + speed + " tone=" + tone + " volume=" + volume + " voice=" + voice);
                        break;
                    case 0x0010: Heard("pause", ""); break;
                    case 0x0020: Heard("resume", ""); break;
                    case 0x0030: Heard("skip", ""); break;
                    case 0x0040: Heard("clear", ""); break;
                }
            }
            catch (EndOfStreamException)
            {
            }
        }
    }

    static void Heard(string command, string text, string voice = "")
    {
        Data.Record("bouyomi.log", command + (command == "talk" ? "\t" + text + (voice == "" ? "" : "\t" + voice) : ""));
        if (command == "talk") Data.Event("読み上げ", text);
    }
}
