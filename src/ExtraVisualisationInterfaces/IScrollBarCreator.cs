using System.Drawing;
using _3S.CoDeSys.VisualElem;

namespace ExtraVisualisationInterfaces
{
    /// <summary>
    /// Describes one scroll bar element, which the host has no creator for.
    /// </summary>
    public interface IScrollBarCreator : IVisualElemCreator2
    {
        /// <summary>
        /// Set only: callers supply a context but never read it back.
        /// </summary>
        IVisualElemEditiorContext EditorContext { set; }

        Rectangle Position { get; set; }

        string Value { get; set; }

        string MinimumValue { get; set; }

        string MaximumValue { get; set; }

        int PageSize { get; set; }

        bool ScrollComplete { get; set; }

        Color Colour { get; set; }

        Color AlarmColour { get; set; }

        string Invisible { get; set; }

        string DeactivateInputs { get; set; }

        /// <summary>
        /// Follows Position: vertical when the rectangle is taller than wide.
        /// </summary>
        BarOrientation Orientation { get; }
    }
}
