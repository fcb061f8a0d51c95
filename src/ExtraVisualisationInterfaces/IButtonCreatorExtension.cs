using CodesysHook;
using _3S.CoDeSys.VisualElem;

namespace ExtraVisualisationInterfaces
{
    /// <summary>
    /// A button creator that also places the button's image inside the button.
    /// </summary>
    public interface IButtonCreatorExtension : IButtonCreator2
    {
        /// <summary>
        /// The hook through which the host's own button creator is reached.
        /// </summary>
        ICodesysHook CodesysInterface { get; set; }

        ImageHorizontalOrientation HorizontalImageAlignment { get; set; }

        ImageVerticalOrientation VerticalImageAlignment { get; set; }
    }
}
