namespace SYSAVEX
{
    /// <summary>
    /// The touch panel's key groups, one per tab of the setup tool. The value is sent as the
    /// first additional byte of a key request.
    /// </summary>
    public enum CTouchType : byte
    {
        SceneSwitch = 0,
        BidirectionalSwitch = 1,
        AC = 2,
        Curtain = 3,
    }
}
