// Stand-in for the TV, a device that is not rebuilt: a console program that answers the remote.
// It answers search datagrams on UDP port 55000 with its name and MAC, accepts remotes on TCP
// port 55000, asks each to connect, answers its authentication, and prints the keys and strings
// it gets. Usage: dotnet run --project stubs/TvStandIn -- [name] [mac]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using iRemoteWrapper;

namespace TvStandIn
{
    static class Program
    {
        const int Port = 55000;
        static readonly object gate = new object();
        static TcpClient authenticated;

        static void Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "TV Stand-in";
            string mac = args.Length > 1 ? args[1] : "02:00:00:00:00:01";
            TcpListener listener = new TcpListener(IPAddress.Any, Port);
            listener.Start();
            new Thread(() => AnswerSearches(name + "\n" + mac)) { IsBackground = true }.Start();
            Console.WriteLine($"{name} ({mac}) on port {Port}");
            while (true)
            {
                TcpClient remote = listener.AcceptTcpClient();
                new Thread(() => Serve(remote)) { IsBackground = true }.Start();
            }
        }

        static void AnswerSearches(string answer)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            UdpClient udp = new UdpClient(Port);
            while (true)
            {
                IPEndPoint from = null;
                try
                {
                    udp.Receive(ref from);
                    udp.Send(bytes, bytes.Length, from);
                }
                catch (SocketException)
                {
                }
            }
        }

        static void Serve(TcpClient remote)
        {
            string who = remote.Client.RemoteEndPoint.ToString();
            BinaryReader reader = new BinaryReader(remote.GetStream());
            BinaryWriter writer = new BinaryWriter(remote.GetStream());
            try
            {
                while (true)
                {
                    BinaryReader packet = new BinaryReader(new MemoryStream(reader.ReadBytes(reader.ReadUInt16())));
                    iRemote.TVCOMMAND type = (iRemote.TVCOMMAND)packet.ReadInt16();
                    short sub = packet.ReadInt16();
                    if (type == iRemote.TVCOMMAND.TVCOMMAND_REMOCON_BASE)
                        Console.WriteLine($"{who}: key {(REMOCON_TYPE)sub} {(REMOCONCODE)packet.ReadInt16()}");
                    else if (type == iRemote.TVCOMMAND.TVCOMMAND_STRING_BASE)
                        Console.WriteLine($"{who}: string \"{Encoding.UTF8.GetString(packet.ReadBytes(sub))}\", {sub} bytes");
                    else if (type != iRemote.TVCOMMAND.TVCOMMAND_COMMAND_BASE)
                        continue;
                    else if (sub == (short)iRemote.TVCOMMAND.TVCOMMAND_COMMAND_HELLO)
                    {
                        Console.WriteLine($"{who}: hello from \"{Encoding.UTF8.GetString(packet.ReadBytes(ushort.MaxValue))}\"");
                        Answer(writer, iRemote.TVCOMMAND.TVCOMMAND_COMMAND_CONNECT_REQ);
                    }
                    else if (sub == (short)iRemote.TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_SUCCESS)
                    {
                        bool accepted;
                        lock (gate)
                        {
                            accepted = authenticated == null || authenticated == remote;
                            if (accepted)
                                authenticated = remote;
                        }
                        Console.WriteLine($"{who}: authentication {(accepted ? "accepted" : "full")}");
                        Answer(writer, accepted ? iRemote.TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_ACCEPTED
                                                : iRemote.TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_FULL);
                    }
                }
            }
            catch (IOException)
            {
            }
            lock (gate)
            {
                if (authenticated == remote)
                    authenticated = null;
            }
            remote.Close();
            Console.WriteLine($"{who}: disconnected");
        }

        static void Answer(BinaryWriter writer, iRemote.TVCOMMAND sub)
        {
            writer.Write((ushort)4);
            writer.Write((short)iRemote.TVCOMMAND.TVCOMMAND_COMMAND_BASE);
            writer.Write((short)sub);
        }
    }
}
