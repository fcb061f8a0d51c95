using System;

namespace VisualisationEnhancement.Annotations
{
    /// <summary>
    /// Indicates that the marked parameter holds a path to a file or folder. Not sealed: more
    /// specific path attributes derive from it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public class PathReferenceAttribute : Attribute
    {
    }
}
