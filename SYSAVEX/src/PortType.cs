namespace SYSAVEX
{
    /// <summary>
    /// 协议端口类型,局域网还是广域网
    /// </summary>
    public enum PortType :byte
    {
        /// <summary>
        /// 局域网端口
        /// </summary>
        PT_LAN=0,
        /// <summary>
        /// 广域网端口
        /// </summary>
        PT_WAN=1,

    }
}
