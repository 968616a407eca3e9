// Replacement for the TV vendor's iRemoteWrapper SDK wrapper, which no package registry serves.
// It finds TVs with UDP datagrams to port 55000 and controls one over TCP. Each TCP packet is a
// 16-bit length, then the packet itself: command type, sub-command and data, every number 16 bits in
// the byte order of the PCs it runs on, little-endian. Callbacks run on the wrapper's own threads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace iRemoteWrapper
{
    public static class iRemote
    {
        public enum TVCOMMAND
        {
            // Command types
            TVCOMMAND_COMMAND_BASE = 1,
            TVCOMMAND_REMOCON_BASE,
            TVCOMMAND_STRING_BASE,
            TVCOMMAND_APP_BASE,

            // Sub-commands of TVCOMMAND_COMMAND_BASE
            TVCOMMAND_COMMAND_HELLO = 0x100,
            TVCOMMAND_COMMAND_CONNECT_REQ,
            TVCOMMAND_COMMAND_AUTHENTICATION_SUCCESS,
            TVCOMMAND_COMMAND_AUTHENTICATION_ACCEPTED,
            TVCOMMAND_COMMAND_AUTHENTICATION_DENIED,
            TVCOMMAND_COMMAND_AUTHENTICATION_FAILED,
            TVCOMMAND_COMMAND_AUTHENTICATION_FULL,
        }

        private const int DiscoveryPort = 55000;

        private static UPnPCallbackFunc tvAdded;
        private static UPnPCallbackFunc tvDeleted;
        private static Thread discovery;

        private static IRemoteCallback connectOk, connectFail, disconnected;
        private static IRemoteCallback authentic, authenticFail, authenticDeny, authenticFull;
        private static IPacketParser parser;
        private static TcpClient tv;
        private static readonly object sendLock = new object();

        public static void InstallUPnPCallback(UPnPCallbackFunc add, UPnPCallbackFunc del)
        {
            tvAdded = add;
            tvDeleted = del;
        }

        /// <summary>
        /// Starts discovery on a background thread and returns at once. The search goes to the
        /// address in IREMOTE_TV_HOST, 127.0.0.1 when it is not set.
        /// </summary>
        public static int StartUPnP(StringBuilder appName)
        {
            if (discovery != null)
                return 0;
            string host = Environment.GetEnvironmentVariable("IREMOTE_TV_HOST");
            IPEndPoint target = new IPEndPoint(IPAddress.Parse(string.IsNullOrEmpty(host) ? "127.0.0.1" : host), DiscoveryPort);
            byte[] search = Encoding.UTF8.GetBytes(appName.ToString());
            discovery = new Thread(() => Discover(target, search)) { IsBackground = true };
            discovery.Start();
            return 0;
        }

        /// <summary>
        /// Every few seconds sends a search and gathers the answers, "name\nmac", for a second.
        /// A TV answering for the first time is added; a known TV that did not answer is deleted.
        /// </summary>
        private static void Discover(IPEndPoint target, byte[] search)
        {
            List<TVInfo> known = new List<TVInfo>();
            UdpClient udp = new UdpClient();
            udp.EnableBroadcast = true;
            while (true)
            {
                List<TVInfo> answered = new List<TVInfo>();
                DateTime end = DateTime.UtcNow.AddSeconds(1);
                try
                {
                    udp.Send(search, search.Length, target);
                }
                catch (SocketException)
                {
                }
                for (TimeSpan left = end - DateTime.UtcNow; left > TimeSpan.Zero; left = end - DateTime.UtcNow)
                {
                    udp.Client.ReceiveTimeout = Math.Max(1, (int)left.TotalMilliseconds);
                    IPEndPoint from = null;
                    string[] answer;
                    try
                    {
                        answer = Encoding.UTF8.GetString(udp.Receive(ref from)).Split('\n');
                    }
                    catch (SocketException)
                    {
                        continue;
                    }
                    if (answer.Length != 2)
                        continue;
                    TVInfo info = new TVInfo { Name = answer[0], Mac = answer[1], Ip = from.Address.ToString() };
                    answered.Add(info);
                    if (!known.Contains(info))
                    {
                        known.Add(info);
                        tvAdded?.Invoke(ref info);
                    }
                }
                foreach (TVInfo gone in known.FindAll(info => !answered.Contains(info)))
                {
                    TVInfo info = gone;
                    known.Remove(info);
                    tvDeleted?.Invoke(ref info);
                }
                Thread.Sleep(2000);
            }
        }

        public static void SetConnectCallback(IRemoteCallback ok, IRemoteCallback fail, IRemoteCallback disconnect,
            IRemoteCallback authentication, IRemoteCallback authenticationFail, IRemoteCallback authenticationDeny,
            IRemoteCallback authenticationFull)
        {
            connectOk = ok;
            connectFail = fail;
            disconnected = disconnect;
            authentic = authentication;
            authenticFail = authenticationFail;
            authenticDeny = authenticationDeny;
            authenticFull = authenticationFull;
        }

        public static void SetPacketParser(IPacketParser packetParser)
        {
            parser = packetParser;
        }

        /// <summary>
        /// Closes any earlier connection and returns at once; a background thread connects to the
        /// TV, says hello with appName and reads the TV's packets until the connection ends.
        /// </summary>
        public static void Connect(ref TVInfo info, int port, StringBuilder appName)
        {
            TcpClient client = new TcpClient();
            TcpClient earlier = Interlocked.Exchange(ref tv, client);
            if (earlier != null)
                earlier.Close();
            string ip = info.Ip;
            byte[] hello = Packet(TVCOMMAND.TVCOMMAND_COMMAND_BASE, (short)TVCOMMAND.TVCOMMAND_COMMAND_HELLO,
                Encoding.UTF8.GetBytes(appName.ToString()));
            new Thread(() => Run(client, ip, port, hello)) { IsBackground = true }.Start();
        }

        private static void Run(TcpClient client, string ip, int port, byte[] hello)
        {
            try
            {
                client.Connect(ip, port);
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                connectFail?.Invoke();
                return;
            }
            Send(client, hello);
            connectOk?.Invoke();
            try
            {
                BinaryReader reader = new BinaryReader(client.GetStream());
                while (true)
                {
                    int length = reader.ReadUInt16();
                    byte[] packet = reader.ReadBytes(length);
                    if (packet.Length < length)
                        break;
                    Dispatch(packet);
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
            client.Close();
            disconnected?.Invoke();
        }

        /// <summary>
        /// Hands a TV packet to the parser, then calls the callback of an answer to authentication.
        /// </summary>
        private static void Dispatch(byte[] packet)
        {
            GCHandle pinned = GCHandle.Alloc(packet, GCHandleType.Pinned);
            IntPtr header = pinned.AddrOfPinnedObject();
            try
            {
                IntPtr data = header;
                parser?.Invoke(ref data);
                if (PacketGetShort(ref header) != (short)TVCOMMAND.TVCOMMAND_COMMAND_BASE)
                    return;
                switch ((TVCOMMAND)PacketGetShort(ref header))
                {
                    case TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_ACCEPTED:
                        authentic?.Invoke();
                        break;
                    case TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_DENIED:
                        authenticDeny?.Invoke();
                        break;
                    case TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_FAILED:
                        authenticFail?.Invoke();
                        break;
                    case TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_FULL:
                        authenticFull?.Invoke();
                        break;
                }
            }
            finally
            {
                pinned.Free();
            }
        }

        /// <summary>
        /// Tells the TV that the remote accepts its connect request.
        /// </summary>
        public static void AuthenticationSuccess()
        {
            Send(tv, Packet(TVCOMMAND.TVCOMMAND_COMMAND_BASE, (short)TVCOMMAND.TVCOMMAND_COMMAND_AUTHENTICATION_SUCCESS, new byte[0]));
        }

        public static void SendRemocon(REMOCONCODE code, REMOCON_TYPE type)
        {
            Send(tv, Packet(TVCOMMAND.TVCOMMAND_REMOCON_BASE, (short)type, BitConverter.GetBytes((short)code)));
        }

        /// <summary>
        /// Sends the first len bytes of str; the sub-command is len.
        /// </summary>
        public static void SendString(byte[] str, int len)
        {
            byte[] data = new byte[len];
            Array.Copy(str, data, len);
            Send(tv, Packet(TVCOMMAND.TVCOMMAND_STRING_BASE, (short)len, data));
        }

        /// <summary>
        /// Reads the 16-bit value at packet and moves packet on past it.
        /// </summary>
        public static short PacketGetShort(ref IntPtr packet)
        {
            short value = Marshal.ReadInt16(packet);
            packet += 2;
            return value;
        }

        private static byte[] Packet(TVCOMMAND type, short subCommand, byte[] data)
        {
            MemoryStream packet = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(packet);
            writer.Write((ushort)(4 + data.Length));
            writer.Write((short)type);
            writer.Write(subCommand);
            writer.Write(data);
            return packet.ToArray();
        }

        /// <summary>
        /// Sends nothing when client is not connected.
        /// </summary>
        private static void Send(TcpClient client, byte[] packet)
        {
            lock (sendLock)
            {
                try
                {
                    if (client != null && client.Connected)
                        client.GetStream().Write(packet, 0, packet.Length);
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                {
                }
            }
        }
    }
}
