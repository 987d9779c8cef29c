namespace DeepL.ViewModels.Helper {
    /// <summary>
    /// Base of all view models.
    /// </summary>
    public abstract class ViewModelBase {
    }
}
