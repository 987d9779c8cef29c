/*
 * Registers the concrete view model as a singleton and maps both interfaces onto that one
 * instance, so every resolution from a provider yields the same object.
 */
using Microsoft.Extensions.DependencyInjection;

namespace DeepL.ViewModels.Notifications {
    public static class ServiceCollectionExtensions {
        /// <summary>
        /// Registers the one notifications view model.
        /// </summary>
        public static IServiceCollection AddNotificationsViewModel(this IServiceCollection services) => services
            .AddSingleton<NotificationsViewModel>()
            .AddSingleton<INotificationsViewModel>(provider => provider.GetRequiredService<NotificationsViewModel>())
            .AddSingleton<INotificationsViewModelProvider>(provider => provider.GetRequiredService<NotificationsViewModel>());
    }
}
