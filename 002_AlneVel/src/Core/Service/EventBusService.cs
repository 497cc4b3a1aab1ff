/*
 * Routes progress events by name to subscribers. Each name maps to one multicast delegate, which
 * Subscribe grows and Unsubscribe shrinks, both under a lock on the dictionary. Publish takes the
 * delegate under that lock and invokes it afterwards, on the publisher's own thread.
 */
using AlneVel.Core.Model;
using System;
using System.Collections.Generic;

namespace AlneVel.Core.Service
{
    /// <summary>
    /// Delivers the services' progress to whoever subscribed to an event.
    /// </summary>
    public class EventBusService
    {
        public static EventBusService Instance { get; } = new EventBusService();

        private readonly Dictionary<string, Action<ModelData>> _Handlers = new Dictionary<string, Action<ModelData>>();

        public void Subscribe(string eventName, Action<ModelData> handler)
        {
            lock (_Handlers)
            {
                _Handlers.TryGetValue(eventName, out var handlers);
                // Adding a handler to an absent entry (null) gives just that handler. Subscribing
                // the same handler twice makes it run twice.
                _Handlers[eventName] = handlers + handler;
            }
        }

        public void Unsubscribe(string eventName, Action<ModelData> handler)
        {
            lock (_Handlers)
            {
                if (_Handlers.TryGetValue(eventName, out var handlers))
                    _Handlers[eventName] = handlers - handler;
            }
        }

        public void Publish(string eventName, ModelData data)
        {
            Action<ModelData> handlers;
            lock (_Handlers)
            {
                _Handlers.TryGetValue(eventName, out handlers);
            }
            handlers?.Invoke(data);
        }
    }
}
