/*
 * Declares delegate signatures for transmit, receive, progress and status events, each taking the
 * sender and its own event-args type.
 */
namespace MC4CommCore
{
    public delegate void BytesTransmittedEventHandler(object sender, BytesTransmittedEventArgs e);
    public delegate void BytesReceivedEventHandler(object sender, BytesReceivedEventArgs e);
    public delegate void CommProgressEventHandler(object sender, CommProgressEventArgs e);
    public delegate void CommStatusEventHandler(object sender, CommStatusEventArgs e);
}
