using System.Collections.ObjectModel;

namespace DeepL.ViewModels.Notifications {
    /// <summary>
    /// Interface for accessing notifications.
    /// </summary>
    public interface INotificationsViewModel {
        /// <summary>
        /// All currently shown notifications.
        /// </summary>
        ReadOnlyObservableCollection<Notification> ShownNotifications { get; }

        /// <summary>
        /// Publishes the notification; one with null or empty text is never shown.
        /// </summary>
        void NotifyUser(Notification notification);
    }
}
