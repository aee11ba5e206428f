/*
 * Stand-in for DevExpress.Mvvm's Messenger. Recipients register an action per message type;
 * Send delivers a message synchronously, on the sender's thread, to every action registered for
 * exactly that message type, in the order they were registered. Recipients are held strongly
 * until they unregister.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Mvvm
{
  public interface IMessenger
  {
    void Register<TMessage>(object recipient, Action<TMessage> action);
    void Send<TMessage>(TMessage message);
    void Unregister(object recipient);
    void Unregister<TMessage>(object recipient);
  }

  public class Messenger : IMessenger
  {
    class Registration
    {
      public object Recipient;
      public Type MessageType;
      public Delegate Action;
    }

    static IMessenger _Default;
    public static IMessenger Default
    {
      get { return _Default ?? (_Default = new Messenger()); }
      set { _Default = value; }
    }

    readonly List<Registration> registrations = new List<Registration>();

    public void Register<TMessage>(object recipient, Action<TMessage> action)
    {
      lock (registrations)
        registrations.Add(new Registration { Recipient = recipient, MessageType = typeof(TMessage), Action = action });
    }

    public void Send<TMessage>(TMessage message)
    {
      List<Registration> targets;
      lock (registrations)
        targets = registrations.Where(r => r.MessageType == typeof(TMessage)).ToList();
      foreach (var r in targets)
        ((Action<TMessage>)r.Action)(message);
    }

    public void Unregister(object recipient)
    {
      lock (registrations)
        registrations.RemoveAll(r => ReferenceEquals(r.Recipient, recipient));
    }

    public void Unregister<TMessage>(object recipient)
    {
      lock (registrations)
        registrations.RemoveAll(r => ReferenceEquals(r.Recipient, recipient) && r.MessageType == typeof(TMessage));
    }
  }

  public static class MessengerExtensions
  {
    public static void Register<TMessage>(this IMessenger messenger, object recipient, Action<TMessage> action)
    {
      messenger.Register(recipient, action);
    }

    public static void Send<TMessage>(this IMessenger messenger, TMessage message)
    {
      messenger.Send(message);
    }
  }
}
