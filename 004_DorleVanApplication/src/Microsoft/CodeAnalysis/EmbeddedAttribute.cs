/*
 * Declares an internal, sealed marker attribute with only a parameterless constructor, so it
 * carries no data and only tags whatever it is applied to.
 */
namespace Microsoft.CodeAnalysis
{
    /// <summary>
    /// The allowed targets leave out parameters, return values and generic parameters, so applying
    /// the attribute to those does not compile.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Assembly | System.AttributeTargets.Module | System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Enum | System.AttributeTargets.Constructor | System.AttributeTargets.Method | System.AttributeTargets.Property | System.AttributeTargets.Field | System.AttributeTargets.Event | System.AttributeTargets.Interface | System.AttributeTargets.Delegate)]
    internal sealed class EmbeddedAttribute : System.Attribute
    {
        //
        // Summary:
        //     Initializes a new instance of Microsoft.CodeAnalysis.EmbeddedAttribute.
        public EmbeddedAttribute()
        {
        }
    }
}
