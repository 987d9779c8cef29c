using System.Windows.Input;
using DeepL.ViewModels.Helper;

namespace DeepL.ViewModels.Notifications {
    /// <summary>
    /// A message published through the event aggregator; only notifications with non-empty Text are
    /// displayed.
    /// </summary>
    public class Notification : ViewModelMessage {
        /// <summary>
        /// Shown text.
        /// </summary>
        public string Text { get; }

        /// <summary>
        /// The hyperlinkable part of <see cref="Text"/>. Should be contained in it. If empty, no link is shown.
        /// </summary>
        public string HyperlinkText { get; }

        /// <summary>
        /// The command to execute when clicking the hyperlink in the <see cref="Text"/>.
        /// </summary>
        public ICommand HyperlinkCommand {
            get;
        }

        /// <summary>
        /// Create notification without a hyperlink.
        /// </summary>
        public Notification(string text) :this(text, string.Empty, SimpleCommand.Empty){}

        /// <summary>
        /// Create notification that contains a hyperlink.
        /// </summary>
        public Notification(string text, string hyperlinkText, ICommand hyperlinkCommand) {
            // Values are stored as given. The text-only constructor passes an empty hyperlink
            // text, so no link is shown.
            Text = text;
            HyperlinkCommand = hyperlinkCommand;
            HyperlinkText = hyperlinkText;
        }
    }
}
