using CodesysHook;
using _3S.CoDeSys.VisualElem;

namespace ExtraVisualisationInterfaces
{
    /// <summary>
    /// A frame creator that also moves the frame by absolute expressions.
    /// </summary>
    public interface IFrameCreatorExtension : IFrameCreator3
    {
        /// <summary>
        /// The hook through which the host's own frame creator is reached.
        /// </summary>
        ICodesysHook CodesysInterface { get; set; }

        string AbsoluteMovementX { get; set; }

        string AbsoluteMovementY { get; set; }
    }
}
