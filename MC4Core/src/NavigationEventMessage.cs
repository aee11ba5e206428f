/*
 * Message naming a navigation event type and a destination. The constructor does not set Source,
 * so it stays null until assigned.
 */
using System.Windows.Controls;
using DevExpress.Mvvm;

namespace MC4Core
{
    public class NavigationEventMessage
    {
        public NavigationEventMessageType MsgType { get; set; }
        public string Source { get; set; }
        public string Destination { get; set; }
        public NavigationEventMessage(NavigationEventMessageType msgtype, string destination)
        {
            Destination = destination;
            MsgType = msgtype;
        }
    }
}
