using System;

namespace VisualisationEnhancement.Annotations
{
    /// <summary>
    /// Indicates that the value of the marked parameter or property should never be null. It only
    /// marks intent: nothing checks it at run time.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class NotNullAttribute : Attribute
    {
    }
}
