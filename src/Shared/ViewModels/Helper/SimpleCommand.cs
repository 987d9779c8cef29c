using System;
using System.Windows.Input;

namespace DeepL.ViewModels.Helper {
    /// <summary>
    /// Command that runs an action.
    /// </summary>
    public class SimpleCommand : ICommand {
        private readonly Action action;

        /// <summary>
        /// Command that does nothing.
        /// </summary>
        public static SimpleCommand Empty { get; } = new SimpleCommand(() => {});

        public SimpleCommand(Action action) {
            this.action = action;
        }

        /// <summary>
        /// CanExecute is always true, so the event never needs raising and handlers are dropped.
        /// </summary>
        public event EventHandler CanExecuteChanged { add {} remove {} }

        public bool CanExecute(object parameter) => true;

        /// <summary>
        /// The parameter is ignored.
        /// </summary>
        public void Execute(object parameter) => action();
    }
}
