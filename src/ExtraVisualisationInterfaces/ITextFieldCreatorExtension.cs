using CodesysHook;
using _3S.CoDeSys.VisualElem;

namespace ExtraVisualisationInterfaces
{
    /// <summary>
    /// A text field creator that also gives the text field its own font.
    /// </summary>
    public interface ITextFieldCreatorExtension : ITextfieldCreator2
    {
        /// <summary>
        /// The hook through which the host's own text field creator is reached.
        /// </summary>
        ICodesysHook CodesysInterface { get; set; }

        string FontName { get; set; }

        float FontSize { get; set; }

        uint FontStyle { get; set; }

        int FontColor { get; set; }
    }
}
