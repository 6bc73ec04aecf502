// Stand-in for the client framework's message service: an in-process bus, so that a save on one
// open screen refreshes the other screens that listen.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixvonix.MessageService
{
    public class MessageClient
    {
        static readonly List<MessageClient> open = new List<MessageClient>();

        public string ClientId { get; private set; }
        public string Group { get; private set; }

        public event Ixvonix.Common.DataListener dataListener;

        public MessageClient(string clientId, string group, bool start)
        {
            ClientId = clientId;
            Group = group;
            lock (open) open.Add(this);
        }

        /// <summary>Leaves the bus; a closed screen gets no more messages.</summary>
        public void Close()
        {
            lock (open) open.Remove(this);
        }

        /// <summary>Leaves the bus, as Close does (the name HD_Zxzy calls).</summary>
        public void Unregister()
        {
            Close();
        }

        /// <summary>The ids of the clients on the bus now.</summary>
        public static string[] Listeners()
        {
            lock (open) return open.Select(c => c.ClientId).Distinct().ToArray();
        }

        /// <summary>Hands the message to every client whose id is one of the receivers.</summary>
        public static void Deliver(string msgType, object data, string[] receivers)
        {
            MessageClient[] targets;
            lock (open) targets = open.Where(c => receivers.Contains(c.ClientId)).ToArray();
            // As from the message server, a message sent on a screen's thread arrives after the
            // sender's own work, through that thread's message loop (at once where there is none).
            System.Threading.SynchronizationContext ui = System.Threading.SynchronizationContext.Current;
            foreach (MessageClient c in targets)
            {
                MessageClient target = c;
                if (ui != null) ui.Post(delegate { target.Receive(msgType, data); }, null);
                else target.Receive(msgType, data);
            }
        }

        protected virtual void Receive(string msgType, object data)
        {
            Ixvonix.Common.DataListener handler = dataListener;
            if (handler != null) handler(msgType, data);
        }
    }
}

namespace Smis.MessageService
{
    /// <summary>The same client under the older namespace, with the older delegate.</summary>
    public class MessageClient : Ixvonix.MessageService.MessageClient
    {
        public new event Smis.Common.DataListener dataListener;

        public MessageClient(string clientId, string group, bool start) : base(clientId, group, start) { }

        protected override void Receive(string msgType, object data)
        {
            base.Receive(msgType, data);
            Smis.Common.DataListener handler = dataListener;
            if (handler != null) handler(msgType, data);
        }
    }
}

namespace Ixvonix.Client.Controls
{
    public static class GetMsgRcv
    {
        /// <summary>The receivers of a message type: every client now on the bus.</summary>
        public static string[] getRcv(string station, string gwmc, string msgType)
        {
            return Ixvonix.MessageService.MessageClient.Listeners();
        }
    }
}
