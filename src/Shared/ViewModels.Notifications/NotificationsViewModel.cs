/*
 * Shows published notifications for a limited time: each notification reaching the event
 * aggregator with non-empty text is added to a collection exposed read-only, then removed three
 * seconds later. NotifyUser only publishes, so its notifications follow the same path as any
 * published elsewhere.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using DeepL.Utilities.Events;
using DeepL.ViewModels.Helper;
using DeepL.Utilities.Extensions;

namespace DeepL.ViewModels.Notifications {
    internal class NotificationsViewModel: ViewModelBase,IDisposable, INotificationsViewModel, INotificationsViewModelProvider {
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        private static readonly TimeSpan notificationLifetime = TimeSpan.FromSeconds(3);
        private readonly ObservableCollection<Notification> shownNotifications = new ObservableCollection<Notification>();
        private readonly IEventAggregator events;

        /// <summary>
        /// View model containing all notifications currently shown to user.
        /// </summary>
        public ReadOnlyObservableCollection<Notification> ShownNotifications { get; }

        public NotificationsViewModel(IEventAggregator events) {
            ShownNotifications = new ReadOnlyObservableCollection<Notification>(shownNotifications);
            this.events = events;
            // The add runs wherever the aggregator delivers the event; only the delayed removal is
            // posted to the context current at construction, or to a default context if there was
            // none.
            events.Observe<Notification>()
                .Where(IsPresentable)
                .Do(n=> shownNotifications.Add(n))
                .Delay(notificationLifetime)
                .ObserveOn(new SynchronizationContextScheduler(SynchronizationContext.Current ?? new SynchronizationContext()))
                .Subscribe(n => shownNotifications.Remove(n))
                .DisposeLaterBy(disposables);
            bool IsPresentable(Notification notification) => !string.IsNullOrEmpty(notification.Text);
        }

        public void NotifyUser(Notification notification) => events.Publish(notification);

        public void Dispose() {
            // Ending the subscription also cancels pending delayed removals, so notifications
            // still shown stay in the collection.
            disposables.Dispose();
        }

        INotificationsViewModel INotificationsViewModelProvider.NotificationsViewModel => this;
    }
}
