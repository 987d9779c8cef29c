namespace DeepL.ViewModels.Helper {
    /// <summary>
    /// Message that view models send through the event aggregator.
    /// </summary>
    public abstract class ViewModelMessage {
    }
}
