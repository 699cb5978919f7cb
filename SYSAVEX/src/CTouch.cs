namespace SYSAVEX
{
    /// <summary>
    /// The touch panel's key settings. A key request's additional bytes are:
    /// <code>
    /// [0]  CTouchType
    /// [1]  scene or room number (0-based)
    /// [2]  reserved, 0
    /// [3]  key index (0-based)
    /// [4]  type
    /// [5]  target subnet ID
    /// [6]  target device ID
    /// [7]  parameter 1
    /// [8]  parameter 2
    /// [9]  parameter 3 high byte
    /// [10] parameter 3 low byte
    /// </code>
    /// A read sends [0] to [3] and the reply holds all eleven; a write sends all eleven and the
    /// panel gives them back.
    /// </summary>
    public class CTouch : Communication
    {
        public void Read_Settings_Of_Specify_Command(byte subnetID, byte deviceID, CTouchType cTouchType, byte no, byte key, PortType portType)
        {
            Send(OperateCodeResponse.OCR_CTOUCH_READ_SETTINGS_OF_SPECIFY_COMMAND, subnetID, deviceID, new byte[] { (byte)cTouchType, no, 0, key });
        }

        public void Write_Settings_Of_Specify_Command(byte subnetID, byte deviceID, CTouchType cTouchType, byte no, byte key, byte type, byte targetSubnetID, byte targetDeviceID, byte parameter1, byte parameter2, byte parameter3High, byte parameter3Low, PortType portType)
        {
            Send(OperateCodeResponse.OCR_CTOUCH_WRITE_SETTINGS_OF_SPECIFY_COMMAND, subnetID, deviceID, new byte[] { (byte)cTouchType, no, 0, key, type, targetSubnetID, targetDeviceID, parameter1, parameter2, parameter3High, parameter3Low });
        }
    }
}
