/*
 * Chooses a communication protocol: None disables it, otherwise RS232 or TCPIP.
 */
using System.ComponentModel;

namespace HandyProcess
{
    public enum ProtocolType
    {
        [Description("禁用")]
        None,

        [Description("RS232")]
        RS232,

        [Description("TCPIP")]
        TCPIP
    }
}
