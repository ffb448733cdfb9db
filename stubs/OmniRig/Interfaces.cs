// Stand-in for the client library of the rig-control server (OmniRig.Interfaces): the rig
// parameters and network protocols that the program names. It simulates one rig in memory.

namespace OmniRig.Interfaces
{
    /// <summary>
    /// Modes of the rig's receiver: CW, SSB and digital modes on the upper or lower sideband,
    /// AM and FM.
    /// </summary>
    public enum RigParam
    {
        CW_U,
        CW_L,
        SSB_U,
        SSB_L,
        DIG_U,
        DIG_L,
        AM,
        FM
    }

    /// <summary>
    /// Protocol of the connection to the rig-control server.
    /// </summary>
    public enum NetProtocol
    {
        ProtocolTCP,
        ProtocolUDP
    }
}
