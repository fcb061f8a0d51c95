using CodesysHook;
using _3S.CoDeSys.VisualElem;

namespace ExtraVisualisationInterfaces
{
    /// <summary>
    /// An integer combo box creator that also gives the combo box its own font and filters its
    /// subrange.
    /// </summary>
    public interface IComboBoxIntegerCreatorExtension : IComboboxIntegerCreator
    {
        /// <summary>
        /// The hook through which the host's own combo box creator is reached.
        /// </summary>
        ICodesysHook CodesysInterface { get; set; }

        string FontName { get; set; }

        float FontSize { get; set; }

        uint FontStyle { get; set; }

        int FontColor { get; set; }

        bool FilterSubRange { get; set; }
    }
}
