/*
 * Console harness that builds the notifications view model from a container, queues one
 * notification per argument, prints each change to the shown list, clicks every shown
 * notification, then waits and prints how many remain.
 */
using System;
using System.Collections.Specialized;
using System.Threading;
using DeepL.Utilities.Events;
using DeepL.ViewModels.Helper;
using Microsoft.Extensions.DependencyInjection;

namespace DeepL.ViewModels.Notifications.DebuggingTest {
    static class Program {
        static void Main(string[] args) {
            // Using disposes the provider, and the disposable services it created, when Main
            // returns.
            using var services = new ServiceCollection()
                .AddSingleton<IEventAggregator, EventAggregator>()
                .AddNotificationsViewModel()
                .BuildServiceProvider();
            var viewModel = services.GetRequiredService<INotificationsViewModel>();
            ((INotifyCollectionChanged)viewModel.ShownNotifications).CollectionChanged += (sender, e) =>
                Console.WriteLine($"{e.Action}: {((Notification)(e.NewItems ?? e.OldItems)[0]).Text}");
            foreach (var text in args) {
                viewModel.NotifyUser(new Notification(text, text, new SimpleCommand(() => Console.WriteLine($"Clicked: {text}"))));
            }
            foreach (var notification in viewModel.ShownNotifications) {
                notification.HyperlinkCommand.Execute(null);
            }
            // The final count shows which notifications are still shown after four seconds.
            Thread.Sleep(TimeSpan.FromSeconds(4));
            Console.WriteLine($"Shown: {viewModel.ShownNotifications.Count}");
        }
    }
}
