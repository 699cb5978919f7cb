// STAND-IN: a plain stand-in for the touch panel on the bus, a device that is not here.
// It listens for UDP datagrams on 127.0.0.1 and answers the four requests the setup tool sends
// (detect address, modify address, read key, write key) from the state it holds; it knows
// nothing else of the real panel. Packet layout: see SYSAVEX/src/Communication.cs.
//
// Usage: PanelStub.exe [port] [subnet ID] [device ID]   (defaults: 6000 1 222)
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace PanelStub
{
    public class PanelDevice : IDisposable
    {
        private const int HEADER_LENGTH = 9;
        private const int DEVICE_TYPE = 0x0190;
        private const int DETECT = 0xE5F5;
        private const int MODIFY_ADDRESS = 0xE5F7;
        private const int READ_KEY = 0xD21C;
        private const int WRITE_KEY = 0xD21E;
        private const int KEY_LENGTH = 11;
        private const int KEY_HEAD = 4;

        private readonly UdpClient udp;
        private byte subnetID;
        private byte deviceID;
        // Keyed by CTouchType, scene or room number and key index; the value is what a write
        // stored in bytes [4] to [10].
        private readonly Dictionary<int, byte[]> keys = new Dictionary<int, byte[]>();

        public PanelDevice(int port, byte subnetID, byte deviceID)
        {
            this.subnetID = subnetID;
            this.deviceID = deviceID;
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            udp.Close();
        }

        private void Run()
        {
            IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
            while (true)
            {
                byte[] packet;
                try
                {
                    packet = udp.Receive(ref from);
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                if (packet.Length >= HEADER_LENGTH && packet.Length >= HEADER_LENGTH + packet[8])
                {
                    byte[] addtional = new byte[packet[8]];
                    Array.Copy(packet, HEADER_LENGTH, addtional, 0, addtional.Length);
                    Answer(packet, addtional, from);
                }
            }
        }

        private void Answer(byte[] packet, byte[] addtional, IPEndPoint from)
        {
            int code = packet[4] * 256 + packet[5];
            bool isMine = packet[6] == subnetID && packet[7] == deviceID;
            Action<byte[]> reply = answer => Send(code + 1, packet[0], packet[1], answer, from);
            if (code == DETECT)
            {
                reply(new byte[] { subnetID, deviceID });
            }
            else if (code == MODIFY_ADDRESS && isMine && addtional.Length >= 2)
            {
                subnetID = addtional[0];
                deviceID = addtional[1];
                reply(new byte[] { subnetID, deviceID });
            }
            else if (code == READ_KEY && isMine && addtional.Length >= KEY_HEAD)
            {
                byte[] answer = new byte[KEY_LENGTH];
                Array.Copy(addtional, answer, KEY_HEAD);
                byte[] stored;
                lock (keys)
                {
                    if (!keys.TryGetValue(Key(addtional), out stored))
                    {
                        stored = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                    }
                }
                Array.Copy(stored, 0, answer, KEY_HEAD, stored.Length);
                reply(answer);
            }
            else if (code == WRITE_KEY && isMine && addtional.Length >= KEY_LENGTH)
            {
                byte[] stored = new byte[KEY_LENGTH - KEY_HEAD];
                Array.Copy(addtional, KEY_HEAD, stored, 0, stored.Length);
                lock (keys)
                {
                    keys[Key(addtional)] = stored;
                }
                reply(addtional);
            }
        }

        private static int Key(byte[] addtional)
        {
            return (addtional[0] << 16) | (addtional[1] << 8) | addtional[3];
        }

        // A reply carries the code just above its request's and goes back to the requester.
        private void Send(int code, byte targetSubnetID, byte targetDeviceID, byte[] addtional, IPEndPoint to)
        {
            byte[] packet = new byte[HEADER_LENGTH + addtional.Length];
            packet[0] = subnetID;
            packet[1] = deviceID;
            packet[2] = (byte)(DEVICE_TYPE >> 8);
            packet[3] = (byte)(DEVICE_TYPE & 0xFF);
            packet[4] = (byte)(code >> 8);
            packet[5] = (byte)code;
            packet[6] = targetSubnetID;
            packet[7] = targetDeviceID;
            packet[8] = (byte)addtional.Length;
            Array.Copy(addtional, 0, packet, HEADER_LENGTH, addtional.Length);
            udp.Send(packet, packet.Length, to);
        }
    }

    static class Program
    {
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 6000;
            byte subnetID = args.Length > 1 ? byte.Parse(args[1]) : (byte)1;
            byte deviceID = args.Length > 2 ? byte.Parse(args[2]) : (byte)222;
            using (new PanelDevice(port, subnetID, deviceID))
            {
                Console.WriteLine("Panel stand-in {0}.{1} listening on 127.0.0.1:{2}", subnetID, deviceID, port);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
