using System;
using System.CodeDom.Compiler;

/// <summary>
/// Placeholder replacing Microsoft's EmbeddedAttribute when
/// PublicApiAnalyzers is added. We are not using
/// PublicApiAnalyzers as this software is not shipping any public
/// API. Using PublicApiAnalyzers adds a strict dependency on some
/// parts of the .NET implementation which is not available on .NET
/// Core.
/// </summary>
namespace Microsoft.CodeAnalysis
{
    [GeneratedCode("Managed by Roslyn Warning Manager", "1.0.0.0")]
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class EmbeddedAttribute : Attribute
    {
    }
}
