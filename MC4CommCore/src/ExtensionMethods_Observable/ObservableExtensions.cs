/*
 * Turns a channel's BytesReceived event into Rx observables: one of the raw event patterns and one
 * of the individual received bytes. Subscribing attaches a handler to the channel and disposing
 * the subscription detaches it, with each step logged through CodeSite. ObservableReceivedBytes
 * builds on ObservableBytesReceivedEvents.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Raize.CodeSiteLogging;

namespace MC4CommCore.ExtensionMethods_Observable
{
    public static class ObservableExtensions
    {
        //----------------------------------
        public static IObservable<System.Reactive.EventPattern<BytesReceivedEventArgs>> ObservableBytesReceivedEvents(this BaseCommChannel channel)
        {
            // FromEventPattern takes three delegates: one wraps the Rx handler as a
            // BytesReceivedEventHandler, one adds it to the channel and one removes it. Each
            // subscription gets its own handler, attached on subscribe and removed on dispose.
            IObservable<System.Reactive.EventPattern<BytesReceivedEventArgs>> bytesReceivedEvents = Observable.FromEventPattern<BytesReceivedEventHandler, BytesReceivedEventArgs>(handler =>
            {
                CodeSite.Send("Event: BytesReceived");
                return new BytesReceivedEventHandler(handler);
            },
                                                                                   handler =>
                                                                                   {
                                                                                       channel.BytesReceived += handler;
                                                                                       CodeSite.Send("Listening to BytesReceived event");
                                                                                   },
                                                                                   handler =>
                                                                                   {
                                                                                       channel.BytesReceived -= handler;
                                                                                       CodeSite.Send("Stopped listening to BytesReceived event");
                                                                                   });
            return bytesReceivedEvents;
        }
        //----------------------------------
        public static IObservable<byte> ObservableReceivedBytes(this BaseCommChannel channel)
        {
            // Observable that listens for the event
            IObservable<System.Reactive.EventPattern<BytesReceivedEventArgs>> bytesReceivedEvents = ObservableBytesReceivedEvents(channel);

            // Observable that listens for the event and and is composed of the individual bytes in each binary stream,removing the wrapping event stream
            IObservable<byte> receivedBytes = bytesReceivedEvents.Where(args => args.EventArgs.Data != null)
                                       .SelectMany(args => args.EventArgs.Data,
                                                   (args, databyte) => databyte);
            // Events whose Data is null are dropped and every other array is flattened in order,
            // so arrays {1, 2} and then {3} yield 1, 2, 3; an empty array yields nothing.
            return receivedBytes;
        }
    }
}
