/*
 * Wraps a frame element creator obtained from a factory and passes every other property and method
 * through to it, adding two string settings of its own for absolute movement on X and Y. The hook
 * supplies the factory, and the factory builds the wrapped creator from a fixed type string; both
 * are created on first access and then cached in fields. CreateVisualElement lets the wrapped
 * creator build the element, then writes any non-empty movement strings into members of that
 * element through VisualisationSupport. Because the factory and the creator are cached, the hook
 * must be set before any delegated member is first touched.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using CodesysHook;
using ExtraVisualisationInterfaces;
using _3S.CoDeSys.VisualElem;

namespace VisualisationEnhancement {
    public class FrameCreatorEnhancement : IFrameCreatorExtension {
        /// <summary>
        /// Type key handed to the factory's CreateInstance. The returned object is cast to
        /// IFrameCreator3, so the factory must map this key to an object implementing that
        /// interface, or the first delegated access throws InvalidCastException.
        /// </summary>
        private const string FrameElementType = "VisuFbFrame";
        /// <summary>
        /// Member identifier passed to VisualisationSupport when AbsoluteMovementX is written into
        /// the created element; here it serves only as a lookup key.
        /// </summary>
        private const long AbsoluteMovementXId = 3560616238;
        /// <summary>
        /// Lookup key for the member that receives AbsoluteMovementY, used the same way as the X
        /// identifier.
        /// </summary>
        private const long AbsoluteMovementYId = 2738717112;
        /// <summary>
        /// Cached factory, filled from CodesysInterface on first use of VisualElementFactory and
        /// not refreshed afterwards.
        /// </summary>
        private IVisualElemCreatorFactory factory;
        /// <summary>
        /// Backing field for CodesysInterface; it stays null until a hook is assigned or the getter
        /// creates a default one.
        /// </summary>
        private ICodesysHook codesysInterface;
        /// <summary>
        /// The wrapped creator that receives all delegated calls. There is one per enhancement,
        /// built on first access and reused, so every property set on this object accumulates on
        /// the same creator.
        /// </summary>
        private IFrameCreator3 frameCreator;

        #region IFrameCreatorExtension interface

        /// <summary>
        /// Returns the assigned hook, or on the first read with none assigned creates a
        /// CodesysHookImplementation and keeps it. Assigning a new hook after the factory has been
        /// read does not replace the cached factory or the wrapped creator.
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
        /// Held here rather than on the wrapped creator. When null or empty, CreateVisualElement
        /// leaves the X movement member of the new element untouched.
        /// </summary>
        public string AbsoluteMovementX { get; set; }

        /// <summary>
        /// Same rule as AbsoluteMovementX, applied to the Y member.
        /// </summary>
        public string AbsoluteMovementY { get; set; }
        #endregion

        #region IFrameCreator3 interface
        /// <summary>
        /// Like every delegated property below, reading or writing this goes through the
        /// FrameCreator getter, which creates the factory and the wrapped creator on first use, so
        /// the hook must already be in place.
        /// </summary>
        public bool Clipping {
            get {
                return FrameCreator.Clipping;
            }
            set {
                FrameCreator.Clipping = value;
            }
        }

        public bool ShowFrame {
            get {
                return FrameCreator.ShowFrame;
            }
            set {
                FrameCreator.ShowFrame = value;
            }
        }

        public VisuEnumIsotropicType ScaleType {
            get {
                return FrameCreator.ScaleType;
            }
            set {
                FrameCreator.ScaleType = value;
            }
        }

        public Rectangle Position {
            get {
                return FrameCreator.Position;
            }
            set {
                FrameCreator.Position = value;
            }
        }

        public Point Center {
            get {
                return FrameCreator.Center;
            }
            set {
                FrameCreator.Center = value;
            }
        }

        public int LineWidth {
            get {
                return FrameCreator.LineWidth;
            }
            set {
                FrameCreator.LineWidth = value;
            }
        }

        public Color FrameColor {
            get {
                return FrameCreator.FrameColor;
            }
            set {
                FrameCreator.FrameColor = value;
            }
        }

        public Color FrameColorAlarm {
            get {
                return FrameCreator.FrameColorAlarm;
            }
            set {
                FrameCreator.FrameColorAlarm = value;
            }
        }

        public VisuEnumPenStyle FrameAttributes {
            get {
                return FrameCreator.FrameAttributes;
            }
            set {
                FrameCreator.FrameAttributes = value;
            }
        }

        public string Text {
            get {
                return FrameCreator.Text;
            }
            set {
                FrameCreator.Text = value;
            }
        }

        public string Tooltip {
            get {
                return FrameCreator.Tooltip;
            }
            set {
                FrameCreator.Tooltip = value;
            }
        }

        public VisuEnumHorizontalAlignment HorizontalAlignment {
            get {
                return FrameCreator.HorizontalAlignment;
            }
            set {
                FrameCreator.HorizontalAlignment = value;
            }
        }

        public VisuEnumVerticalAlignment VerticalAlignment {
            get {
                return FrameCreator.VerticalAlignment;
            }
            set {
                FrameCreator.VerticalAlignment = value;
            }
        }

        public string InvisibleExpression {
            get {
                return FrameCreator.InvisibleExpression;
            }
            set {
                FrameCreator.InvisibleExpression = value;
            }
        }

        public string DeactivateInputsExpression {
            get {
                return FrameCreator.DeactivateInputsExpression;
            }
            set {
                FrameCreator.DeactivateInputsExpression = value;
            }
        }

        public string TextVariableExpression {
            get {
                return FrameCreator.TextVariableExpression;
            }
            set {
                FrameCreator.TextVariableExpression = value;
            }
        }

        public string TooltipVariableExpression {
            get {
                return FrameCreator.TooltipVariableExpression;
            }
            set {
                FrameCreator.TooltipVariableExpression = value;
            }
        }

        public string Textlist {
            get {
                return FrameCreator.Textlist;
            }
            set {
                FrameCreator.Textlist = value;
            }
        }

        public string TextIndex {
            get {
                return FrameCreator.TextIndex;
            }
            set {
                FrameCreator.TextIndex = value;
            }
        }

        public string TooltipIndex {
            get {
                return FrameCreator.TooltipIndex;
            }
            set {
                FrameCreator.TooltipIndex = value;
            }
        }

        public string FontNameExpression {
            get {
                return FrameCreator.FontNameExpression;
            }
            set {
                FrameCreator.FontNameExpression = value;
            }
        }

        public string FontHeightExpression {
            get {
                return FrameCreator.FontHeightExpression;
            }
            set {
                FrameCreator.FontHeightExpression = value;
            }
        }

        public string FontFlagsExpression {
            get {
                return FrameCreator.FontFlagsExpression;
            }
            set {
                FrameCreator.FontFlagsExpression = value;
            }
        }

        public string CharSetExpression {
            get {
                return FrameCreator.CharSetExpression;
            }
            set {
                FrameCreator.CharSetExpression = value;
            }
        }

        public string FontColorExpression {
            get {
                return FrameCreator.FontColorExpression;
            }
            set {
                FrameCreator.FontColorExpression = value;
            }
        }

        public string LineWidthExpression {
            get {
                return FrameCreator.LineWidthExpression;
            }
            set {
                FrameCreator.LineWidthExpression = value;
            }
        }

        public string FrameColorExpression {
            get {
                return FrameCreator.FrameColorExpression;
            }
            set {
                FrameCreator.FrameColorExpression = value;
            }
        }

        public string FrameColorAlarmExpression {
            get {
                return FrameCreator.FrameColorAlarmExpression;
            }
            set {
                FrameCreator.FrameColorAlarmExpression = value;
            }
        }

        public string FrameAttributesExpression {
            get {
                return FrameCreator.FrameAttributesExpression;
            }
            set {
                FrameCreator.FrameAttributesExpression = value;
            }
        }

        public string ToggleColorExpression {
            get {
                return FrameCreator.ToggleColorExpression;
            }
            set {
                FrameCreator.ToggleColorExpression = value;
            }
        }

        public string ColorExpression {
            get {
                return FrameCreator.ColorExpression;
            }
            set {
                FrameCreator.ColorExpression = value;
            }
        }

        public string ColorAlarmExpression {
            get {
                return FrameCreator.ColorAlarmExpression;
            }
            set {
                FrameCreator.ColorAlarmExpression = value;
            }
        }

        /// <summary>
        /// Read-only here. Its contents come from the wrapped creator, which
        /// SetContainedVisualizations also calls into.
        /// </summary>
        public string[] ContainedVisualizations {
            get {
                return FrameCreator.ContainedVisualizations;
            }
        }

        public string SwitchFrameVariable {
            get {
                return FrameCreator.SwitchFrameVariable;
            }
            set {
                FrameCreator.SwitchFrameVariable = value;
            }
        }

        public INamedStyleColor StyleFrameColor {
            get {
                return FrameCreator.StyleFrameColor;
            }
            set {
                FrameCreator.StyleFrameColor = value;
            }
        }

        public INamedStyleColor StyleFrameColorAlarm {
            get {
                return FrameCreator.StyleFrameColorAlarm;
            }
            set {
                FrameCreator.StyleFrameColorAlarm = value;
            }
        }
        #endregion

        #region IVisualElemCreator interface
        /// <summary>
        /// Builds the element through the wrapped creator, so all properties set beforehand take
        /// effect there, then patches the movement members on the result. For example, with
        /// AbsoluteMovementX set and AbsoluteMovementY null, only the X member is written, and the
        /// element is otherwise returned as the wrapped creator produced it.
        /// </summary>
        public IVisualElem CreateVisualElement(string instanceName) {
            IVisualElem frame = FrameCreator.CreateVisualElement(instanceName);
            if (!String.IsNullOrEmpty(AbsoluteMovementX)) {
                // The write is skipped silently when the element exposes no members or the lookup
                // for the identifier yields null.
                VisualisationSupport.AssignValueToVisualisationElement(frame, AbsoluteMovementXId, AbsoluteMovementX);
            }
            if (!String.IsNullOrEmpty(AbsoluteMovementY)) {
                VisualisationSupport.AssignValueToVisualisationElement(frame, AbsoluteMovementYId, AbsoluteMovementY);
            }
            // The same element object the wrapped creator returned, with any movement values
            // already applied.
            return frame;
        }
        #endregion

        #region IVisualElemCreator interface
        /// <summary>
        /// Returns whatever list the wrapped creator gives for the event name; no filtering is
        /// added here.
        /// </summary>
        public List<IInputActionCreator> GetInputActions(string eventName) {
            return FrameCreator.GetInputActions(eventName);
        }

        /// <summary>
        /// Complex inputs, input actions and fonts all live on the wrapped creator, so they take
        /// effect when CreateVisualElement calls through to it.
        /// </summary>
        public void AddComplexInput(IComplexInputCreator complexInputCreator) {
            FrameCreator.AddComplexInput(complexInputCreator);
        }

        public void RemoveComplexInput(string implementationName) {
            FrameCreator.RemoveComplexInput(implementationName);
        }
        #endregion

        #region IVisualElemCreator2 interface
        public void AddInputAction(IInputActionCreator inputAction, string eventName) { 
            FrameCreator.AddInputAction(inputAction, eventName);
        }
        #endregion
        #region ITextElementCreator interface
        public void SetFont(Font font, Color color) {
            FrameCreator.SetFont(font, color);
        }

        #endregion
        #region IFrameCreator interface
        /// <summary>
        /// Forwarded unchanged; the names and value are not validated here.
        /// </summary>
        public void SetVisualizationParameter(string visuName, string parameterName, string value) {
            FrameCreator.SetVisualizationParameter(visuName, parameterName, value);
        }

        /// <summary>
        /// Forwarded unchanged to the same wrapped creator that ContainedVisualizations reads from.
        /// </summary>
        public void SetContainedVisualizations(string[] stsNewVisus, int projectHandle, Guid usingApplication) {
            FrameCreator.SetContainedVisualizations(stsNewVisus, projectHandle, usingApplication);
        }

        #endregion

        /// <summary>
        /// Takes the factory from CodesysInterface on first use, which may itself create the
        /// default hook at that moment. The result stays cached even if the hook is later replaced.
        /// </summary>
        private IVisualElemCreatorFactory VisualElementFactory {
            get {
                return this.factory ?? (this.factory = CodesysInterface.VisualElementFactory);
            }
        }

        /// <summary>
        /// Creates the wrapped creator from the factory on first access and caches it; every
        /// delegated member goes through here. The cast throws InvalidCastException when the
        /// factory returns an object that does not implement IFrameCreator3.
        /// </summary>
        private IFrameCreator3 FrameCreator {
            get {
                return this.frameCreator ?? (this.frameCreator = (IFrameCreator3)VisualElementFactory.CreateInstance(FrameElementType));
            }
        }
    }
}
