/*
 * Wraps a text field creator obtained from a factory and forwards its properties and methods to
 * it, adding four font settings of its own. The hook supplies the factory, and the factory builds
 * the wrapped creator from a fixed type string; both are created on first access and cached.
 * CreateVisualElement lets the wrapped creator build the element. When FontName is non-empty, it
 * then packs the four font settings into a list and writes that list to one member of the element
 * through VisualisationSupport. Set the hook before touching any delegated member, because the
 * cached factory and creator are not rebuilt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using CodesysHook;
using _3S.CoDeSys.VisualElem;
using ExtraVisualisationInterfaces;

namespace VisualisationEnhancement {
    public class TextFieldCreatorEnhancement : ITextFieldCreatorExtension {
        /// <summary>
        /// Type key for the factory. Whatever it returns is cast to ITextfieldCreator2, so the key
        /// must map to an object implementing that interface, or the first delegated access throws
        /// InvalidCastException.
        /// </summary>
        private const string TextFieldElementType = "VisuFbElemTextfield";
        /// <summary>
        /// Member identifier that receives the packed font list in CreateVisualElement; here it
        /// serves only as a lookup key.
        /// </summary>
        private const long FontDetailsId = 3729828405;
        /// <summary>
        /// The single wrapped creator for this enhancement. All delegated settings accumulate on
        /// it, and it builds each element.
        /// </summary>
        private ITextfieldCreator2 textFieldCreator;
        /// <summary>
        /// Factory cached from CodesysInterface on first use and kept even if the hook is replaced
        /// later.
        /// </summary>
        private IVisualElemCreatorFactory factory;
        private ICodesysHook codesysInterface;

        #region ITextFieldCreatorExtension interface
        /// <summary>
        /// Returns the assigned hook, or when none is assigned creates and keeps a
        /// CodesysHookImplementation. Replacing it after first use does not reach the cached
        /// factory or the wrapped creator.
        /// </summary>
        public ICodesysHook CodesysInterface {
            get {
                return this.codesysInterface ?? (this.codesysInterface = new CodesysHookImplementation());
            }
            set {
                this.codesysInterface = value;
            }
        }

        /// <summary>
        /// Acts as the switch for the font override. When it is null or empty, CreateVisualElement
        /// ignores FontSize, FontStyle and FontColor entirely.
        /// </summary>
        public string FontName { get; set; }

        /// <summary>
        /// Placed second in the font list, boxed as a float.
        /// </summary>
        public float FontSize { get; set; }

        /// <summary>
        /// Placed third in the font list as a boxed uint and passed through without interpretation
        /// here.
        /// </summary>
        public uint FontStyle { get; set; }

        /// <summary>
        /// Placed last in the font list as a boxed int, after the fixed format byte.
        /// </summary>
        public int FontColor { get; set; }
        #endregion

        #region IBorderedElementCreator interface
        /// <summary>
        /// Like every delegated member, this goes through the TextFieldCreator getter, which builds
        /// the factory and the wrapped creator on first use.
        /// </summary>
        public int LineWidth {
            get {
                return TextFieldCreator.LineWidth;
            }
            set {
                TextFieldCreator.LineWidth = value;
            }
        }

        public Color FrameColor {
            get {
                return TextFieldCreator.FrameColor;
            }
            set {
                TextFieldCreator.FrameColor = value;
            }
        }

        public Color FrameColorAlarm {
            get {
                return TextFieldCreator.FrameColorAlarm;
            }
            set {
                TextFieldCreator.FrameColorAlarm = value;
            }
        }

        public VisuEnumPenStyle FrameAttributes {
            get {
                return TextFieldCreator.FrameAttributes;
            }
            set {
                TextFieldCreator.FrameAttributes = value;
            }
        }
        #endregion

        #region IColoredElementCreator interface
        public Color Color {
            get {
                return TextFieldCreator.Color;
            }
            set {
                TextFieldCreator.Color = value;
            }
        }

        public Color ColorAlarm {
            get {
                return TextFieldCreator.ColorAlarm;
            }
            set {
                TextFieldCreator.ColorAlarm = value;
            }
        }
        #endregion

        #region IFilledElementCreator interface
        public VisuEnumBrushStyle FillAttributes {
            get {
                return TextFieldCreator.FillAttributes;
            }
            set {
                TextFieldCreator.FillAttributes = value;
            }
        }
        #endregion

        #region IAnimatedElementCreator interface
        public string InvisibleExpression {
            get {
                return TextFieldCreator.InvisibleExpression;
            }
            set {
                TextFieldCreator.InvisibleExpression = value;
            }
        }

        public string DeactivateInputsExpression {
            get {
                return TextFieldCreator.DeactivateInputsExpression;
            }
            set {
                TextFieldCreator.DeactivateInputsExpression = value;
            }
        }
        #endregion

        #region IAnimatedTextElementCreator interface
        public string TextVariableExpression {
            get {
                return TextFieldCreator.TextVariableExpression;
            }
            set {
                TextFieldCreator.TextVariableExpression = value;
            }
        }

        public string TooltipVariableExpression {
            get {
                return TextFieldCreator.TooltipVariableExpression;
            }
            set {
                TextFieldCreator.TooltipVariableExpression = value;
            }
        }

        public string Textlist {
            get {
                return TextFieldCreator.Textlist;
            }
            set {
                TextFieldCreator.Textlist = value;
            }
        }

        public string TextIndex {
            get {
                return TextFieldCreator.TextIndex;
            }
            set {
                TextFieldCreator.TextIndex = value;
            }
        }

        public string TooltipIndex {
            get {
                return TextFieldCreator.TooltipIndex;
            }
            set {
                TextFieldCreator.TooltipIndex = value;
            }
        }

        public string FontNameExpression {
            get {
                return TextFieldCreator.FontNameExpression;
            }
            set {
                TextFieldCreator.FontNameExpression = value;
            }
        }

        public string FontHeightExpression {
            get {
                return TextFieldCreator.FontHeightExpression;
            }
            set {
                TextFieldCreator.FontHeightExpression = value;
            }
        }

        public string FontFlagsExpression {
            get {
                return TextFieldCreator.FontFlagsExpression;
            }
            set {
                TextFieldCreator.FontFlagsExpression = value;
            }
        }

        public string CharSetExpression {
            get {
                return TextFieldCreator.CharSetExpression;
            }
            set {
                TextFieldCreator.CharSetExpression = value;
            }
        }

        public string FontColorExpression {
            get {
                return TextFieldCreator.FontColorExpression;
            }
            set {
                TextFieldCreator.FontColorExpression = value;
            }
        }
        #endregion

        #region ITextfieldCreator2 interface
        public Rectangle Position {
            get {
                return TextFieldCreator.Position;
            }
            set {
                TextFieldCreator.Position = value;
            }
        }

        public VisuEnumShadow ShadowType {
            get {
                return TextFieldCreator.ShadowType;
            }
            set {
                TextFieldCreator.ShadowType = value;
            }
        }

        public INamedStyleColor StyleFrameColor {
            get {
                return TextFieldCreator.StyleFrameColor;
            }
            set {
                TextFieldCreator.StyleFrameColor = value;
            }
        }

        public INamedStyleColor StyleFrameColorAlarm {
            get {
                return TextFieldCreator.StyleFrameColorAlarm;
            }
            set {
                TextFieldCreator.StyleFrameColorAlarm = value;
            }
        }

        public INamedStyleColor StyleColor {
            get {
                return TextFieldCreator.StyleColor;
            }
            set {
                TextFieldCreator.StyleColor = value;
            }
        }

        public INamedStyleColor StyleColorAlarm {
            get {
                return TextFieldCreator.StyleColorAlarm;
            }
            set {
                TextFieldCreator.StyleColorAlarm = value;
            }
        }

        public string Text {
            get {
                return TextFieldCreator.Text;
            }
            set {
                TextFieldCreator.Text = value;
            }
        }

        public string Tooltip {
            get {
                return TextFieldCreator.Tooltip;
            }
            set {
                TextFieldCreator.Tooltip = value;
            }
        }

        public VisuEnumHorizontalAlignment HorizontalAlignment {
            get {
                return TextFieldCreator.HorizontalAlignment;
            }
            set {
                TextFieldCreator.HorizontalAlignment = value;
            }
        }

        public VisuEnumVerticalAlignment VerticalAlignment {
            get {
                return TextFieldCreator.VerticalAlignment;
            }
            set {
                TextFieldCreator.VerticalAlignment = value;
            }
        }
        #endregion

        #region IVisualElemCreator interface
        /// <summary>
        /// Builds the element through the wrapped creator, then adds the font details only when
        /// FontName is set. For example, FontName "Mono", FontSize 12, FontStyle 1 and FontColor
        /// 255 yield the list "Mono", 12f, 1u, the format byte, 255, which is written to the member
        /// keyed by FontDetailsId.
        /// </summary>
        public IVisualElem CreateVisualElement(string instanceName) {
            IVisualElem result =  TextFieldCreator.CreateVisualElement(instanceName);
            // This early return leaves the element exactly as the wrapped creator built it.
            if(String.IsNullOrEmpty(FontName)) {
                return result;
            }
            // Five entries in fixed order: name, size, style, the FontColorFormat.secondAsIndex
            // value narrowed to byte, and FontColor. Each is boxed with its own type, so the
            // float, uint, byte and int kinds reach the member as they are.
            ArrayList fontDetails = new ArrayList {FontName, FontSize, FontStyle , (byte)FontColorFormat.secondAsIndex, FontColor};
            // Skipped silently when the element exposes no members or the lookup for FontDetailsId
            // yields null.
            VisualisationSupport.AssignValueToVisualisationElement(result, FontDetailsId, fontDetails);
            return result;
        }
        #endregion

        #region IVisualElemCreator interface
        /// <summary>
        /// Returns the wrapped creator's list for the event name unchanged.
        /// </summary>
        public List<IInputActionCreator> GetInputActions(string eventName) {
            return TextFieldCreator.GetInputActions(eventName);
        }

        public void AddComplexInput(IComplexInputCreator complexInputCreator) {
            TextFieldCreator.AddComplexInput(complexInputCreator);
        }

        public void RemoveComplexInput(string implementationName) {
            TextFieldCreator.RemoveComplexInput(implementationName);
        }
        #endregion

        #region IVisualElemCreator2 interface
        /// <summary>
        /// Input actions, complex inputs and fonts set through these methods live on the wrapped
        /// creator and take effect when it builds the element.
        /// </summary>
        public void AddInputAction(IInputActionCreator inputAction, string eventName) {
            TextFieldCreator.AddInputAction(inputAction, eventName);
        }
        #endregion

        #region ITextElementCreator interface
        /// <summary>
        /// This font goes to the wrapped creator. When FontName is also set, the font list is
        /// written in CreateVisualElement after the creator has built the element.
        /// </summary>
        public void SetFont(Font font, Color color) {
            TextFieldCreator.SetFont(font, color);
        }
        #endregion

        #region ITextElementCreator2 interface
        /// <summary>
        /// Overload taking a style font, forwarded unchanged like the other one.
        /// </summary>
        public void SetFont(INamedStyleFont styleFont) {
            TextFieldCreator.SetFont(styleFont);
        }
        #endregion

        /// <summary>
        /// Takes the factory from CodesysInterface on first use, possibly creating the default hook
        /// at that moment, and keeps it.
        /// </summary>
        private IVisualElemCreatorFactory ElementFactory {
            get {
                return this.factory ?? (this.factory = CodesysInterface.VisualElementFactory);
            }
        }

        /// <summary>
        /// Builds and caches the wrapped creator on first access. The cast throws
        /// InvalidCastException if the factory's object does not implement ITextfieldCreator2.
        /// </summary>
        private ITextfieldCreator2 TextFieldCreator {
            get {
                return this.textFieldCreator ?? (this.textFieldCreator = (ITextfieldCreator2)ElementFactory.CreateInstance(TextFieldElementType));
            }
        }
    }
}
