using System;
using _3S.CoDeSys.Core.LanguageModel;
using _3S.CoDeSys.VisualElem;

namespace VisualisationEnhancement
{
    /// <summary>
    /// Immutable data holder: the constructor is the only place that sets the three stored values,
    /// through the private setters. Signature and SubElementType return null on every call, and
    /// InitByDefault always returns true.
    /// </summary>
    public class ScrollBarInitialisation : IVisualElemInitData2
    {
        /// <summary>
        ///     Initializes a new instance of the <see cref="ScrollBarInitialisation" /> class.
        /// </summary>
        /// <param name="identifier">The visualization element identifier.</param>
        /// <param name="owningObjectIdentifier">The owning visualization identifier.</param>
        /// <param name="typeName">Type of the scroll bar.</param>
        public ScrollBarInitialisation(string identifier, Guid owningObjectIdentifier, string typeName)
        {
            // Arguments are stored as given, with no check for null or empty strings or an empty
            // Guid. The assignment order does not matter because none of the values depends on
            // another.
            TypeName = typeName;
            OwningObjectGuid = owningObjectIdentifier;
            Identifier = identifier;
        }

        /// <summary>
        ///     Gets the initialization signature, which is not used for scroll bars.
        /// </summary>
        /// <value>Always <c>null</c>.</value>
        public ISignature Signature
        {
            get { return null; }
        }

        /// <summary>
        ///     Gets the unique visualization element identifier which is also used as the elements visible name.
        /// </summary>
        /// <value>The visualization element identifier.</value>
        public string Identifier { get; private set; }

        /// <summary>
        ///     Gets the unique identifier of the owning visualization.
        /// </summary>
        /// <value>The unique identifier of the owning visualization.</value>
        public Guid OwningObjectGuid { get; private set; }

        /// <summary>
        ///     Gets a value indicating whether initialization by default is accepted.
        /// </summary>
        /// <value>Always <c>true</c>.</value>
        public bool InitByDefault
        {
            get { return true; }
        }

        /// <summary>
        ///     Gets the visualisation elements subtype type.
        /// </summary>
        /// <value>The visualisation elements subtype.</value>
        /// <remarks>
        ///     Always <c>null</c> since no subtypes are used for scroll bars.
        /// </remarks>
        public ISubElementType SubElementType
        {
            get { return null; }
        }

        /// <summary>
        ///     Gets the unique type name that defines the behaviour of the scroll bar, for example, horizontal or vertical sliding
        ///     bar.
        /// </summary>
        /// <value>The unique type name defining the type of the scroll bar.</value>
        public string TypeName { get; private set; }
    }
}
