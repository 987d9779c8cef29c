using System;

namespace DeepL.Utilities.Events {
    /// <summary>
    /// Passes messages from publishers to observers.
    /// </summary>
    public interface IEventAggregator {
        /// <summary>
        /// All messages of type <typeparamref name="T"/> published from now on.
        /// </summary>
        IObservable<T> Observe<T>();

        /// <summary>
        /// A null message reaches no observer, because the type filter drops it.
        /// </summary>
        void Publish<T>(T message);
    }
}
