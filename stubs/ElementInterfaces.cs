// Stand-in for the host's API: the element, its members and the small types the creators pass
// around, with only the members the library calls.
using System;
using _3S.CoDeSys.Core.LanguageModel;

namespace _3S.CoDeSys.VisualElem
{
    public interface IVisualElem : IComparable
    {
        void Init(IVisualElemInitData2 initData);

        void SetRect(int x, int y, int width, int height);

        string InstanceName { get; set; }
    }

    public interface IVisualElemInitData2
    {
        ISignature Signature { get; }

        string Identifier { get; }

        Guid OwningObjectGuid { get; }

        bool InitByDefault { get; }

        ISubElementType SubElementType { get; }

        string TypeName { get; }
    }

    public interface ISubElementType
    {
    }

    public interface IVisualElemMemberProvider
    {
        /// <summary>
        /// Returns the member with the given id; where there is none, a new member holding value
        /// when create is true, else null.
        /// </summary>
        IVisualElemMember GetVisualElemMember(long id, string name, bool create, object value);
    }

    public interface IVisualElemMember
    {
        object Value { get; set; }
    }

    public interface IInputActionCreator
    {
    }

    public interface IComplexInputCreator
    {
        string ImplementationName { get; }
    }

    public interface INamedStyleColor
    {
    }

    public interface INamedStyleFont
    {
    }

    public interface IVisualElemEditiorContext
    {
    }

    public enum VisuEnumHorizontalAlignment
    {
    }

    public enum VisuEnumVerticalAlignment
    {
    }

    public enum VisuEnumIsotropicType
    {
    }

    public enum VisuEnumPenStyle
    {
    }

    public enum VisuEnumBrushStyle
    {
    }

    public enum VisuEnumShadow
    {
    }

    /// <summary>
    /// How an element reads the colour in a list of font details.
    /// </summary>
    public enum FontColorFormat
    {
        secondAsIndex = 1
    }
}
