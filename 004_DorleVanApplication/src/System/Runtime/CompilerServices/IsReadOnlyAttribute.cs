namespace System.Runtime.CompilerServices
{
    // Summary:
    //     This attribute is used to indicate the targeted property, method (including [field:IsReadOnly]
    //     accessors) or parameter is read-only.
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter, Inherited = false)]
    internal sealed class IsReadOnlyAttribute : Attribute
    {
        //
        // Summary:
        //     Initializes a new instance of the System.Runtime.CompilerServices.IsReadOnlyAttribute
        //     class.
        public IsReadOnlyAttribute()
        {
        }
    }
}
