namespace DeepL.ViewModels.Notifications {
    /// <summary>
    /// Provides access to an <see cref="INotificationsViewModel"/>.
    /// </summary>
    public interface INotificationsViewModelProvider {
        /// <summary>
        /// NotificationsViewModel implements this explicitly by returning itself.
        /// </summary>
        INotificationsViewModel NotificationsViewModel { get; }
    }
}
