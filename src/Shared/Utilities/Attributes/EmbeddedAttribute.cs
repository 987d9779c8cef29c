namespace Microsoft.CodeAnalysis {
    /// <summary>
    /// Indicates that the specified synbol should be embedded in downstream compilations (i.e., compilations that
    /// reference this compilation).
    /// </summary>
    /// <seealso href="https://github.com/dotnet/roslyn/blob/master/docs/features/embedded-types.md">Documentation</seealso>
    [Embedded]
    sealed class EmbeddedAttribute : System.Attribute {}
}
