using _3S.CoDeSys.VisualElem;

namespace CodesysHook
{
    /// <summary>
    /// The enhancements' one way into the host: where they get the factory that creates the
    /// host's own element creators they wrap.
    /// </summary>
    public interface ICodesysHook
    {
        IVisualElemCreatorFactory VisualElementFactory { get; }
    }
}
