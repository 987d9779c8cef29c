/*
 * Routes each published message through one shared subject to the observers of its type.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace DeepL.Utilities.Events {
    /// <summary>
    /// Event aggregator shared by the application.
    /// </summary>
    public class EventAggregator : IEventAggregator {
        private readonly Subject<object> messages = new Subject<object>();

        /// <summary>
        /// OfType checks the runtime type, so observers of a base type also receive derived
        /// messages.
        /// </summary>
        public IObservable<T> Observe<T>() => messages.OfType<T>();

        public void Publish<T>(T message) => messages.OnNext(message);
    }
}
