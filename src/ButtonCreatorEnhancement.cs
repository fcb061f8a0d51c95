/*
 * Wraps a CODESYS button element creator so that callers can also choose where the button's image
 * sits. Every element-creator property and method is forwarded to an inner IButtonCreator2. That
 * inner creator is built lazily on first use from the factory supplied by the ICodesysHook, and
 * the hook itself defaults to a CodesysHookImplementation when none was set. The two image
 * alignments are the only settings kept locally. They take effect only in CreateVisualElement,
 * which lets the inner creator build the element and then writes both alignments into it as text.
 * Set the hook before touching any other member, and set the image alignments before creating the
 * element.
 */
using System.Collections.Generic;
using System.Drawing;
using CodesysHook;
using ExtraVisualisationInterfaces;
using _3S.CoDeSys.VisualElem;
// ReSharper disable AccessToStaticMemberViaDerivedType

namespace VisualisationEnhancement
{
    /// <summary>
    /// Implements IButtonCreatorExtension by delegation. One instance owns at most one inner
    /// creator, so settings made through its forwarding properties all land on that single inner
    /// object.
    /// </summary>
    public class ButtonCreatorEnhancement : IButtonCreatorExtension
    {
        #region String constants

        /// <summary>
        /// Type name passed to the factory's CreateInstance. The returned object must implement
        /// IButtonCreator2, or the explicit cast in ButtonCreator throws.
        /// </summary>
        private const string ButtonElementType = "VisuFbElemButton";
        /// <summary>
        /// Key under which CreateVisualElement stores the vertical image alignment text in the
        /// created element, through VisualisationSupport.AssignValueToVisualisationElement.
        /// </summary>
        private const long VerticalAlignmentId = 658287759L;
        /// <summary>
        /// Key under which CreateVisualElement stores the horizontal image alignment text in the
        /// created element.
        /// </summary>
        private const long HorizontalAlignmentId = 1485826586L;

        #endregion

        /// <summary>
        /// Backing field for the lazily created inner creator. It stays null until ButtonCreator is
        /// first read and is never reset afterwards.
        /// </summary>
        private IButtonCreator2 buttonCreator;
        /// <summary>
        /// Null until it is assigned, or until CodesysInterface is first read and fills in the
        /// default implementation.
        /// </summary>
        private ICodesysHook codesysInterface;
        /// <summary>
        /// Cached from the hook on first use, so later changes to CodesysInterface do not replace
        /// it.
        /// </summary>
        private IVisualElemCreatorFactory factory;
        /// <summary>
        /// The image alignments are not forwarded to the inner creator. They live only in these two
        /// fields until CreateVisualElement copies them into the element.
        /// </summary>
        private ImageHorizontalOrientation horizontalAlignment;
        private ImageVerticalOrientation verticalAlignment;

        #region Properties

        /// <summary>
        /// Hook that supplies the element factory. Replacing it after the factory has been cached
        /// has no effect on which factory builds the button.
        /// </summary>
        public ICodesysHook CodesysInterface
        {
            get
            {
                // The assignment inside the null-coalescing expression creates the default
                // implementation once and keeps it for later reads.
                return codesysInterface ??
                       (codesysInterface =
                           new CodesysHookImplementation());
            }
            // Assigning null makes the next read create a fresh default implementation.
            set { codesysInterface = value; }
        }


        #region IRectangularElementCreator implementation

        /// <summary>
        /// Each forwarding property casts the inner creator to the interface that declares the
        /// member. The first get or set of any of them therefore triggers creation of the inner
        /// creator through the factory.
        /// </summary>
        public Rectangle Position
        {
            get { return ((IRectangularElementCreator) ButtonCreator).Position; }
            set { ((IRectangularElementCreator) ButtonCreator).Position = value; }
        }

        public Point Center
        {
            get { return ((IRectangularElementCreator) ButtonCreator).Center; }
            set { ((IRectangularElementCreator) ButtonCreator).Center = value; }
        }

        #endregion

        #region ITextElementCreator implementation

        public string Text
        {
            get { return ((ITextElementCreator) ButtonCreator).Text; }
            set { ((ITextElementCreator) ButtonCreator).Text = value; }
        }

        public string Tooltip
        {
            get { return ((ITextElementCreator) ButtonCreator).Tooltip; }
            set { ((ITextElementCreator) ButtonCreator).Tooltip = value; }
        }

        /// <summary>
        /// Alignment of the caption text, forwarded to the inner creator. It is unrelated to
        /// HorizontalImageAlignment, which positions the image and is kept locally.
        /// </summary>
        public VisuEnumHorizontalAlignment HorizontalAlignment
        {
            get { return ((ITextElementCreator) ButtonCreator).HorizontalAlignment; }
            set { ((ITextElementCreator) ButtonCreator).HorizontalAlignment = value; }
        }

        public VisuEnumVerticalAlignment VerticalAlignment
        {
            get { return ((ITextElementCreator) ButtonCreator).VerticalAlignment; }
            set { ((ITextElementCreator) ButtonCreator).VerticalAlignment = value; }
        }

        #endregion

        #region IColoredElementCreator implementation

        public Color Color
        {
            get { return ((IColoredElementCreator) ButtonCreator).Color; }
            set { ((IColoredElementCreator) ButtonCreator).Color = value; }
        }

        public Color ColorAlarm
        {
            get { return ((IColoredElementCreator) ButtonCreator).ColorAlarm; }
            set { ((IColoredElementCreator) ButtonCreator).ColorAlarm = value; }
        }

        #endregion

        #region IBitmapElementCreator implementation

        /// <summary>
        /// The bitmap itself is set on the inner creator, while its placement inside the button is
        /// held by this class in the image alignment properties.
        /// </summary>
        public string BitmapID
        {
            get { return ((IBitmapElementCreator) ButtonCreator).BitmapID; }
            set { ((IBitmapElementCreator) ButtonCreator).BitmapID = value; }
        }

        #endregion

        #region IScalingElementCreator implementation

        public VisuEnumIsotropicType ScaleType
        {
            get { return ((IScalingElementCreator) ButtonCreator).ScaleType; }
            set { ((IScalingElementCreator) ButtonCreator).ScaleType = value; }
        }

        #endregion

        #region IAnimatedElementCreator implementation

        public string InvisibleExpression
        {
            get { return ((IAnimatedElementCreator) ButtonCreator).InvisibleExpression; }
            set { ((IAnimatedElementCreator) ButtonCreator).InvisibleExpression = value; }
        }

        public string DeactivateInputsExpression
        {
            get { return ((IAnimatedElementCreator) ButtonCreator).DeactivateInputsExpression; }
            set { ((IAnimatedElementCreator) ButtonCreator).DeactivateInputsExpression = value; }
        }

        #endregion

        #region IAnimatedTextElementCreator implementation

        public string TextVariableExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).TextVariableExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).TextVariableExpression = value; }
        }

        public string TooltipVariableExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).TooltipVariableExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).TooltipVariableExpression = value; }
        }

        public string Textlist
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).Textlist; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).Textlist = value; }
        }

        public string TextIndex
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).TextIndex; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).TextIndex = value; }
        }

        public string TooltipIndex
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).TooltipIndex; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).TooltipIndex = value; }
        }

        public string FontNameExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).FontNameExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).FontNameExpression = value; }
        }

        public string FontHeightExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).FontHeightExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).FontHeightExpression = value; }
        }

        public string FontFlagsExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).FontFlagsExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).FontFlagsExpression = value; }
        }

        public string CharSetExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).CharSetExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).CharSetExpression = value; }
        }

        public string FontColorExpression
        {
            get { return ((IAnimatedTextElementCreator) ButtonCreator).FontColorExpression; }
            set { ((IAnimatedTextElementCreator) ButtonCreator).FontColorExpression = value; }
        }

        #endregion

        #region IAnimatedColoredElementCreator implementation

        public string ToggleColorExpression
        {
            get { return ((IAnimatedColoredElementCreator) ButtonCreator).ToggleColorExpression; }
            set { ((IAnimatedColoredElementCreator) ButtonCreator).ToggleColorExpression = value; }
        }

        public string ColorExpression
        {
            get { return ((IAnimatedColoredElementCreator) ButtonCreator).ColorExpression; }
            set { ((IAnimatedColoredElementCreator) ButtonCreator).ColorExpression = value; }
        }

        public string ColorAlarmExpression
        {
            get { return ((IAnimatedColoredElementCreator) ButtonCreator).ColorAlarmExpression; }
            set { ((IAnimatedColoredElementCreator) ButtonCreator).ColorAlarmExpression = value; }
        }

        #endregion

        #region IAnimatedBitmapElementCreator implementation

        public string BitmapIDExpression
        {
            get { return ((IAnimatedBitmapElementCreator) ButtonCreator).BitmapIDExpression; }
            set { ((IAnimatedBitmapElementCreator) ButtonCreator).BitmapIDExpression = value; }
        }

        #endregion

        #region IButtonCreator implementation

        public int ButtonHeight
        {
            get { return ((IButtonCreator) ButtonCreator).ButtonHeight; }
            set { ((IButtonCreator) ButtonCreator).ButtonHeight = value; }
        }

        public string ButtonStateExpression
        {
            get { return ((IButtonCreator) ButtonCreator).ButtonStateExpression; }
            set { ((IButtonCreator) ButtonCreator).ButtonStateExpression = value; }
        }

        #endregion

        #region IColoredElementCreator2 implementation

        public INamedStyleColor StyleColor
        {
            get { return ((IColoredElementCreator2) ButtonCreator).StyleColor; }
            set { ((IColoredElementCreator2) ButtonCreator).StyleColor = value; }
        }

        public INamedStyleColor StyleColorAlarm
        {
            get { return ((IColoredElementCreator2) ButtonCreator).StyleColorAlarm; }
            set { ((IColoredElementCreator2) ButtonCreator).StyleColorAlarm = value; }
        }

        #endregion

        #region IButtonCreatorExtension implementation

        /// <summary>
        ///     Gets or sets the position of the image inside the button.
        /// </summary>
        /// <value>The horizontal orientation of the image inside the button.</value>
        public ImageHorizontalOrientation HorizontalImageAlignment
        {
            // Only stored here. GetStringFromHorizontalAlignment reads it when CreateVisualElement
            // runs, so changing it later does not alter elements already created.
            get { return horizontalAlignment; }
            set { horizontalAlignment = value; }
        }

        /// <summary>
        ///     Gets or sets the position of the image inside the button.
        /// </summary>
        /// <value>The vertical orientation of the image inside the button.</value>
        public ImageVerticalOrientation VerticalImageAlignment
        {
            // Only stored here and read by GetStringFromVerticalAlignment during
            // CreateVisualElement.
            get { return verticalAlignment; }
            set { verticalAlignment = value; }
        }

        #endregion

        /// <summary>
        ///     Gets the visual element factory.
        /// </summary>
        /// <value>The element factory.</value>
        private IVisualElemCreatorFactory ElementFactory
        {
            // Reads the factory from the hook once. CodesysInterface may create the default hook
            // at this point if none was set.
            get { return factory ?? (factory = CodesysInterface.VisualElementFactory); }
        }

        /// <summary>
        ///     Gets the IButtonCreator used for initialization and propagation of setters and getters.
        /// </summary>
        /// <value>The button creator.</value>
        private IButtonCreator2 ButtonCreator
        {
            get
            {
                // First access creates the inner creator here. Because the cast is explicit, an
                // object that does not implement IButtonCreator2 raises an InvalidCastException at
                // this point rather than at a later member access.
                return buttonCreator ??
                       (buttonCreator = (IButtonCreator2) ElementFactory.CreateInstance(ButtonElementType));
            }
        }

        #endregion Properties

        #region IVisualElemCreator implementation

        /// <summary>
        ///     Creates a new visual element instance.
        /// </summary>
        /// <param name="instanceName">Name of the visual element instance that shall be created.</param>
        /// <returns>The new visual element instance.</returns>
        public IVisualElem CreateVisualElement(string instanceName)
        {
            // The inner creator builds the element first, carrying every setting forwarded so far.
            // The image alignments are then written into that element, because the inner creator
            // has no property for them.
            IVisualElem button = ((IVisualElemCreator) ButtonCreator).CreateVisualElement(instanceName);

            // Both values are written on every call, including string.Empty when an alignment is
            // not one of the handled enum members. For example, VerticalImageAlignment = Top
            // writes "TOP" under VerticalAlignmentId.
            VisualisationSupport.AssignValueToVisualisationElement(button, VerticalAlignmentId,
                GetStringFromVerticalAlignment());
            VisualisationSupport.AssignValueToVisualisationElement(button, HorizontalAlignmentId,
                GetStringFromHorizontalAlignment());
            return button;
        }

        /// <summary>
        ///     Gets a list of input action for a given event name.
        /// </summary>
        /// <returns>A list of input action for the given event.</returns>
        /// <param name="eventName">Name of the event.</param>
        public List<IInputActionCreator> GetInputActions(string eventName)
        {
            // The image alignments play no part here; the list comes entirely from the inner
            // creator.
            return ((IVisualElemCreator) ButtonCreator).GetInputActions(eventName);
        }

        ///<summary>
        /// Adds a complex input which will be created as input action when the visualisation element is created.
        ///</summary>
        ///<param name="complexInputCreator">The creator of the complex input.</param>
        public void AddComplexInput(IComplexInputCreator complexInputCreator)
        {
            ((IVisualElemCreator) ButtonCreator).AddComplexInput(complexInputCreator);
        }

        ///<summary>
        /// Removes a complex input from the visualisation element creator.
        ///</summary>
        ///<param name="implementationName">Implementation name of the complex input.</param>
        public void RemoveComplexInput(string implementationName)
        {
            ((IVisualElemCreator) ButtonCreator).RemoveComplexInput(implementationName);
        }

        /// <summary>
        ///     Adds an input action to the visual element which will be initialized when this visual element is created.
        /// </summary>
        /// <param name="inputAction">Input action.</param>
        /// <param name="eventName">Event for which the action is added.</param>
        public void AddInputAction(IInputActionCreator inputAction, string eventName)
        {
            ((IVisualElemCreator2) ButtonCreator).AddInputAction(inputAction, eventName);
        }

        #endregion

        #region ITextElementCreator implementation

        /// <summary>
        ///     Sets the font that will be used to display the text.
        /// </summary>
        /// <param name="font">The font.</param>
        /// <param name="color">The color for displaying the text.</param>
        public void SetFont(Font font, Color color)
        {
            ((ITextElementCreator) ButtonCreator).SetFont(font, color);
        }

        #endregion

        #region Helper functions

        /// <summary>
        ///     Gets the text value of the current vertical image alignment that is stored in the
        ///     visualization element when it is created.
        /// </summary>
        private string GetStringFromVerticalAlignment()
        {
            // Maps the vertical enum to the upper-case text stored in the element; for example,
            // VCenter becomes "VCENTER".
            switch (VerticalImageAlignment)
            {
                case ImageVerticalOrientation.Bottom:
                    return "BOTTOM";
                case ImageVerticalOrientation.VCenter:
                    return "VCENTER";
                case ImageVerticalOrientation.Top:
                    return "TOP";
            }
            // Reached for any enum value outside the three cases, for example an integer cast to
            // the enum, and the element then receives an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Horizontal counterpart of GetStringFromVerticalAlignment. Left, HCenter and Right map to
        /// "LEFT", "HCENTER" and "RIGHT".
        /// </summary>
        private string GetStringFromHorizontalAlignment()
        {
            switch (HorizontalImageAlignment)
            {
                case ImageHorizontalOrientation.Left:
                    return "LEFT";
                case ImageHorizontalOrientation.HCenter:
                    return "HCENTER";
                case ImageHorizontalOrientation.Right:
                    return "RIGHT";
            }
            // Any other value, such as an undefined integer cast to the enum, yields an empty
            // string that CreateVisualElement still writes into the element.
            return string.Empty;
        }

        #endregion Helper functions
    }
}
