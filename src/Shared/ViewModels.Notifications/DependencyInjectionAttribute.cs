using System;

namespace DeepL.ViewModels.Notifications {
    /// <summary>
    /// Marks an assembly whose view models go into the dependency-injection container.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class DependencyInjectionAttribute : Attribute {
    }
}
