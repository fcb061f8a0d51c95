// Stand-in for the host's API: the element creator interfaces, with exactly the members that the
// library's enhancements forward, each declared once in a composite's tree.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace _3S.CoDeSys.VisualElem
{
    public interface IVisualElemCreatorFactory
    {
        /// <summary>
        /// Returns a new creator for the element type, or null for a type it does not know.
        /// </summary>
        IVisualElemCreator CreateInstance(string elementTypeName);
    }

    public interface IVisualElemCreator
    {
        IVisualElem CreateVisualElement(string instanceName);

        List<IInputActionCreator> GetInputActions(string eventName);

        void AddComplexInput(IComplexInputCreator complexInputCreator);

        void RemoveComplexInput(string implementationName);
    }

    public interface IVisualElemCreator2 : IVisualElemCreator
    {
        void AddInputAction(IInputActionCreator inputAction, string eventName);
    }

    #region Parts

    public interface IRectangularElementCreator
    {
        Rectangle Position { get; set; }

        Point Center { get; set; }
    }

    public interface ITextElementCreator
    {
        string Text { get; set; }

        string Tooltip { get; set; }

        VisuEnumHorizontalAlignment HorizontalAlignment { get; set; }

        VisuEnumVerticalAlignment VerticalAlignment { get; set; }

        void SetFont(Font font, Color color);
    }

    public interface ITextElementCreator2 : ITextElementCreator
    {
        void SetFont(INamedStyleFont styleFont);
    }

    public interface IColoredElementCreator
    {
        Color Color { get; set; }

        Color ColorAlarm { get; set; }
    }

    public interface IColoredElementCreator2 : IColoredElementCreator
    {
        INamedStyleColor StyleColor { get; set; }

        INamedStyleColor StyleColorAlarm { get; set; }
    }

    public interface IBitmapElementCreator
    {
        string BitmapID { get; set; }
    }

    public interface IScalingElementCreator
    {
        VisuEnumIsotropicType ScaleType { get; set; }
    }

    public interface IAnimatedElementCreator
    {
        string InvisibleExpression { get; set; }

        string DeactivateInputsExpression { get; set; }
    }

    public interface IAnimatedTextElementCreator
    {
        string TextVariableExpression { get; set; }

        string TooltipVariableExpression { get; set; }

        string Textlist { get; set; }

        string TextIndex { get; set; }

        string TooltipIndex { get; set; }

        string FontNameExpression { get; set; }

        string FontHeightExpression { get; set; }

        string FontFlagsExpression { get; set; }

        string CharSetExpression { get; set; }

        string FontColorExpression { get; set; }
    }

    public interface IAnimatedColoredElementCreator
    {
        string ToggleColorExpression { get; set; }

        string ColorExpression { get; set; }

        string ColorAlarmExpression { get; set; }
    }

    public interface IAnimatedBitmapElementCreator
    {
        string BitmapIDExpression { get; set; }
    }

    public interface IBorderedElementCreator
    {
        int LineWidth { get; set; }

        Color FrameColor { get; set; }

        Color FrameColorAlarm { get; set; }

        VisuEnumPenStyle FrameAttributes { get; set; }
    }

    public interface IFilledElementCreator
    {
        VisuEnumBrushStyle FillAttributes { get; set; }
    }

    #endregion

    #region Composites

    public interface IButtonCreator : IVisualElemCreator, IRectangularElementCreator, ITextElementCreator,
        IColoredElementCreator, IBitmapElementCreator, IScalingElementCreator, IAnimatedElementCreator,
        IAnimatedTextElementCreator, IAnimatedColoredElementCreator, IAnimatedBitmapElementCreator
    {
        int ButtonHeight { get; set; }

        string ButtonStateExpression { get; set; }
    }

    public interface IButtonCreator2 : IButtonCreator, IVisualElemCreator2, IColoredElementCreator2
    {
    }

    public interface IFrameCreator3 : IVisualElemCreator2, IRectangularElementCreator, IScalingElementCreator,
        IBorderedElementCreator, ITextElementCreator, IAnimatedElementCreator, IAnimatedTextElementCreator,
        IAnimatedColoredElementCreator
    {
        bool Clipping { get; set; }

        bool ShowFrame { get; set; }

        string LineWidthExpression { get; set; }

        string FrameColorExpression { get; set; }

        string FrameColorAlarmExpression { get; set; }

        string FrameAttributesExpression { get; set; }

        string[] ContainedVisualizations { get; }

        string SwitchFrameVariable { get; set; }

        INamedStyleColor StyleFrameColor { get; set; }

        INamedStyleColor StyleFrameColorAlarm { get; set; }

        void SetVisualizationParameter(string visuName, string parameterName, string value);

        void SetContainedVisualizations(string[] stsNewVisus, int projectHandle, Guid usingApplication);
    }

    public interface ITextfieldCreator2 : IVisualElemCreator2, IBorderedElementCreator, IColoredElementCreator2,
        IFilledElementCreator, IAnimatedElementCreator, IAnimatedTextElementCreator, ITextElementCreator2
    {
        Rectangle Position { get; set; }

        VisuEnumShadow ShadowType { get; set; }

        INamedStyleColor StyleFrameColor { get; set; }

        INamedStyleColor StyleFrameColorAlarm { get; set; }
    }

    public interface IComboboxIntegerCreator : IVisualElemCreator
    {
        string Variable { get; set; }

        string Invisible { get; set; }

        string Tooltip { get; set; }

        Rectangle Position { get; set; }

        string Textlist { get; set; }

        string Imagepool { get; set; }

        int MaximumValue { get; set; }

        bool UseSubrange { get; set; }

        int SubrangeStartIndex { get; set; }

        int SubrangeEndIndex { get; set; }

        string DeactivateInputs { get; set; }
    }

    #endregion
}
