using System;
using System.Collections.Concurrent;
using SYSAVEX;
using Xunit;

namespace CTouch.Tests
{
    public class CommunicationTests : IDisposable
    {
        private readonly PanelStub.PanelDevice panel = Harness.StartPanel(1, 222);
        private readonly SYSAVEX.CTouch com = new SYSAVEX.CTouch();
        /// <summary>
        /// The receiving thread fills this queue and the test thread drains it, so it has to be a
        /// thread-safe blocking collection.
        /// </summary>
        private readonly BlockingCollection<Tuple<byte, byte, OperateCodeResponse, byte[]>> replies = new BlockingCollection<Tuple<byte, byte, OperateCodeResponse, byte[]>>();

        public CommunicationTests()
        {
            com.localIPAddress = "127.0.0.1";
            Assert.True(com.InitSocket(PortType.PT_LAN));
            com.DataArrival += (byte subnetID, byte deviceID, int deviceType, OperateCodeResponse ocr, int length, ref byte[] addtional) =>
                replies.Add(Tuple.Create(subnetID, deviceID, ocr, addtional));
        }

        public void Dispose()
        {
            panel.Dispose();
        }

        private Tuple<byte, byte, OperateCodeResponse, byte[]> Next()
        {
            Tuple<byte, byte, OperateCodeResponse, byte[]> reply;
            // Waits up to 3 seconds; if no reply arrives in that time, the test fails with "no
            // reply".
            Assert.True(replies.TryTake(out reply, 3000), "no reply");
            return reply;
        }

        [Fact]
        public void Detect_gives_the_panels_address()
        {
            com.Detect_Address(PortType.PT_LAN);

            var reply = Next();
            // The reply carries the reply code itself, one above the request code that Send
            // derived from it.
            Assert.Equal(OperateCodeResponse.OCR_BASE_DETECT_ADDRESS, reply.Item3);
            Assert.Equal(new byte[] { 1, 222 }, reply.Item4);
        }

        [Fact]
        public void Modify_then_detect_gives_the_new_address()
        {
            com.Modify_Address(1, 222, 7, 9, PortType.PT_LAN);
            Assert.Equal(OperateCodeResponse.OCR_BASE_MODIFY_ADDRESS, Next().Item3);

            com.Detect_Address(PortType.PT_LAN);
            var reply = Next();
            Assert.Equal(new byte[] { 7, 9 }, reply.Item4);
            Assert.Equal(7, reply.Item1);
            Assert.Equal(9, reply.Item2);
        }

        [Fact]
        public void Write_then_read_gives_back_the_written_bytes()
        {
            // Writes key 5 of row 4 in the AC group. Reading back the same group, row and key must
            // return all eleven bytes, with the reserved byte [2] as 0.
            com.Write_Settings_Of_Specify_Command(1, 222, CTouchType.AC, 4, 5, 89, 2, 3, 10, 20, 1, 44, PortType.PT_LAN);
            Assert.Equal(OperateCodeResponse.OCR_CTOUCH_WRITE_SETTINGS_OF_SPECIFY_COMMAND, Next().Item3);

            com.Read_Settings_Of_Specify_Command(1, 222, CTouchType.AC, 4, 5, PortType.PT_LAN);
            var reply = Next();
            Assert.Equal(OperateCodeResponse.OCR_CTOUCH_READ_SETTINGS_OF_SPECIFY_COMMAND, reply.Item3);
            Assert.Equal(new byte[] { (byte)CTouchType.AC, 4, 0, 5, 89, 2, 3, 10, 20, 1, 44 }, reply.Item4);
        }

        [Fact]
        public void A_read_addressed_to_another_device_gets_no_reply()
        {
            com.Read_Settings_Of_Specify_Command(1, 223, CTouchType.SceneSwitch, 0, 0, PortType.PT_LAN);

            Tuple<byte, byte, OperateCodeResponse, byte[]> reply;
            Assert.False(replies.TryTake(out reply, 500));
        }

        [Fact]
        public void InitSocket_says_so_when_it_cannot_bind()
        {
            SYSAVEX.CTouch other = new SYSAVEX.CTouch();
            // IPAddress.Parse throws on this text, and InitSocket catches the exception and
            // returns false.
            other.localIPAddress = "not an address";

            Assert.False(other.InitSocket(PortType.PT_LAN));
        }
    }
}
