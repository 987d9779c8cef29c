using System;
using System.Reactive.Disposables;

namespace DeepL.Utilities.Extensions {
    /// <summary>
    /// If the composite is already disposed, Add disposes the item at once.
    /// </summary>
    public static class DisposableExtensions {
        /// <summary>
        /// Disposes <paramref name="disposable"/> when <paramref name="disposables"/> is disposed.
        /// </summary>
        public static void DisposeLaterBy(this IDisposable disposable, CompositeDisposable disposables) => disposables.Add(disposable);
    }
}
