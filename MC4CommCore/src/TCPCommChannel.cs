/*
 * A comm channel whose open and close both return CommChannelResult.PortIsNull immediately,
 * without using the given parameters.
 */
using System.Threading.Tasks;

namespace MC4CommCore
{
    /// <summary>
    /// Not implemented yet.
    /// </summary>
    internal class TCPCommChannel : BaseCommChannel
    {
        public override async Task<CommChannelResult> OpenAsync( BaseChannelParams AParams)
        {
            return CommChannelResult.PortIsNull;
        }

        public override async Task<CommChannelResult> CloseAsync()
        {
            return CommChannelResult.PortIsNull;
        }
    }
}
