/*
 * Checks the notifications view model directly and through the container: blank notifications are
 * not shown, shown ones disappear after their lifetime, a hyperlink command runs its action, and
 * the container gives out one instance whose disposal stops further notifications.
 */
using System;
using System.Threading;
using DeepL.Utilities.Events;
using DeepL.ViewModels.Helper;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DeepL.ViewModels.Notifications {
    public class NotificationsViewModelTests {
        /// <summary>
        /// xUnit creates a new class instance per test, so each test gets its own view model and
        /// aggregator.
        /// </summary>
        private readonly NotificationsViewModel viewModel = new NotificationsViewModel(new EventAggregator());

        [Fact]
        public void ShowsNotificationsWithTextForTheirLifetime() {
            var copied = new Notification("Copied");
            var translated = new Notification("Translated");
            viewModel.NotifyUser(copied);
            // Empty text is not shown, so the expected list skips it and keeps the other two in
            // order.
            viewModel.NotifyUser(new Notification(string.Empty));
            viewModel.NotifyUser(translated);
            Assert.Equal(new[] { copied, translated }, viewModel.ShownNotifications);
            // Polls for up to ten seconds until the lifetimes expire and the list empties.
            Assert.True(SpinWait.SpinUntil(() => viewModel.ShownNotifications.Count == 0, TimeSpan.FromSeconds(10)));
        }

        [Fact]
        public void HyperlinkCommandRunsItsAction() {
            var clicked = false;
            viewModel.NotifyUser(new Notification("Open", "Open", new SimpleCommand(() => clicked = true)));
            viewModel.ShownNotifications[0].HyperlinkCommand.Execute(null);
            Assert.True(clicked);
        }

        [Fact]
        public void ContainerHoldsOneViewModelAndDisposesIt() {
            var services = new ServiceCollection()
                .AddSingleton<IEventAggregator, EventAggregator>()
                .AddNotificationsViewModel()
                .BuildServiceProvider();
            var registered = services.GetRequiredService<INotificationsViewModel>();
            Assert.Same(registered, services.GetRequiredService<INotificationsViewModelProvider>().NotificationsViewModel);
            services.Dispose();
            // After disposal the view model no longer adds notifications.
            registered.NotifyUser(new Notification("Copied"));
            Assert.Empty(registered.ShownNotifications);
        }
    }
}
