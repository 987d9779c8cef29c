using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using DeepL.ViewModels.Notifications;

[assembly:InternalsVisibleTo("ViewModels.Notifications.UnitTests")]
[assembly:InternalsVisibleTo("ViewModels.UnitTests")]
[assembly:InternalsVisibleTo("ViewModels.Notifications.DebuggingTest")]
[assembly:DependencyInjection]

[assembly:TargetFramework(".NETStandard,Version=v2.0", FrameworkDisplayName = ".NET Standard 2.0")]
namespace DeepL.ViewModels.Notifications {
    class AssemblyInfo {
    }
}
