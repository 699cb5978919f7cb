using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SYSAVEX
{
    /// <summary>
    /// Talks to a device on the bus over UDP. Every request and reply is one datagram laid out as:
    /// <code>
    /// [0]     source subnet ID
    /// [1]     source device ID
    /// [2] [3] source device type, high byte first
    /// [4] [5] operate code, high byte first
    /// [6]     target subnet ID
    /// [7]     target device ID
    /// [8]     length N of the additional bytes
    /// [9]...  the N additional bytes
    /// </code>
    /// A reply carries its OperateCodeResponse code; each request carries the code just below
    /// its reply's. The device's address and port are the PanelAddress and PanelPort settings of
    /// the program's configuration file. Replies come back to the local port that sent the
    /// request.
    /// </summary>
    public class Communication
    {
        #region Event
        public delegate void DataArrivalHandler(byte subnetID, byte deviceID, int deviceType, OperateCodeResponse ocr, int lengthOfAddtional, ref byte[] addtional);
        /// <summary>
        /// Raised on the receiving thread for each datagram that arrives.
        /// </summary>
        public event DataArrivalHandler DataArrival;
        #endregion

        #region Parameter
        /// <summary>
        /// The local address the socket binds to; the port is picked by the system.
        /// </summary>
        public string localIPAddress;

        /// <summary>
        /// This tool's own address and device type on the bus, sent as the source of each request.
        /// </summary>
        private const byte SOURCE_SUBNET_ID = 0xFE;
        private const byte SOURCE_DEVICE_ID = 0xFE;
        private const int SOURCE_DEVICE_TYPE = 0xFFFE;
        private const int HEADER_LENGTH = 9;

        private UdpClient udp;
        private IPEndPoint panel;
        #endregion

        /// <summary>
        /// Opens the UDP socket and starts receiving on a background thread. LAN and WAN both go
        /// over this socket. Returns false when the socket or the settings could not be used.
        /// </summary>
        public bool InitSocket(PortType portType)
        {
            try
            {
                panel = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["PanelAddress"]), Int32.Parse(ConfigurationManager.AppSettings["PanelPort"]));
                udp = new UdpClient(new IPEndPoint(IPAddress.Parse(localIPAddress), 0));

                Thread receiver = new Thread(Receive);
                receiver.IsBackground = true;
                receiver.Start();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks every device for its address; each answers with [0] subnet and [1] device.
        /// </summary>
        public void Detect_Address(PortType portType)
        {
            Send(OperateCodeResponse.OCR_BASE_DETECT_ADDRESS, 0xFF, 0xFF, new byte[0]);
        }

        /// <summary>
        /// Gives the device at the old address the new one: additional [0] subnet, [1] device.
        /// </summary>
        public void Modify_Address(byte oldSubnetID, byte oldDeviceID, byte newSubnetID, byte newDeviceID, PortType portType)
        {
            Send(OperateCodeResponse.OCR_BASE_MODIFY_ADDRESS, oldSubnetID, oldDeviceID, new byte[] { newSubnetID, newDeviceID });
        }

        /// <summary>
        /// Sends the request whose reply is <paramref name="reply"/>, i.e. the code just below it.
        /// </summary>
        protected void Send(OperateCodeResponse reply, byte targetSubnetID, byte targetDeviceID, byte[] addtional)
        {
            int code = (int)reply - 1;
            byte[] packet = new byte[HEADER_LENGTH + addtional.Length];
            packet[0] = SOURCE_SUBNET_ID;
            packet[1] = SOURCE_DEVICE_ID;
            packet[2] = (byte)(SOURCE_DEVICE_TYPE >> 8);
            packet[3] = (byte)(SOURCE_DEVICE_TYPE & 0xFF);
            packet[4] = (byte)(code >> 8);
            packet[5] = (byte)code;
            packet[6] = targetSubnetID;
            packet[7] = targetDeviceID;
            packet[8] = (byte)addtional.Length;
            Array.Copy(addtional, 0, packet, HEADER_LENGTH, addtional.Length);
            udp.Send(packet, packet.Length, panel);
        }

        private void Receive()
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
                    // A reset from an earlier send to a closed port; keep listening.
                    continue;
                }

                // A datagram shorter than its header and stated length is not a packet.
                if (packet.Length < HEADER_LENGTH || packet.Length < HEADER_LENGTH + packet[8])
                {
                    continue;
                }
                byte[] addtional = new byte[packet[8]];
                Array.Copy(packet, HEADER_LENGTH, addtional, 0, addtional.Length);

                DataArrivalHandler handler = DataArrival;
                if (handler != null)
                {
                    handler(packet[0], packet[1], packet[2] * 256 + packet[3], (OperateCodeResponse)(packet[4] * 256 + packet[5]), addtional.Length, ref addtional);
                }
            }
        }
    }
}
