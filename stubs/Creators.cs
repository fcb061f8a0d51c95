// Stand-in for the host's API: the element creator factory and one plain creator per element type
// that the library wraps. Settings are kept as plain properties; only what CreateVisualElement
// hands to the element (type name, rectangle, instance name) reaches it.
using System;
using System.Collections.Generic;
using System.Drawing;
using _3S.CoDeSys.Core.Components;

namespace _3S.CoDeSys.VisualElem
{
    [TypeGuid("{7304cd02-91b0-4306-a4ec-4d3aaaf53ed4}")]
    public class VisualElemCreatorFactory : IVisualElemCreatorFactory
    {
        public IVisualElemCreator CreateInstance(string elementTypeName)
        {
            switch (elementTypeName)
            {
                case "VisuFbElemButton":
                    return new ButtonCreator();
                case "VisuFbFrame":
                    return new FrameCreator();
                case "VisuFbElemTextfield":
                    return new TextfieldCreator();
                case "VisuFbComboboxInteger":
                    return new ComboboxIntegerCreator();
            }
            return null;
        }
    }

    /// <summary>
    /// What the creators share: the element type they create, input actions per event name,
    /// complex inputs, and the settings of more than one element type.
    /// </summary>
    public abstract class VisualElemCreatorBase : IVisualElemCreator2
    {
        private readonly string elementTypeName;
        private readonly Dictionary<string, List<IInputActionCreator>> inputActions = new Dictionary<string, List<IInputActionCreator>>();
        private readonly List<IComplexInputCreator> complexInputs = new List<IComplexInputCreator>();

        protected VisualElemCreatorBase(string elementTypeName)
        {
            this.elementTypeName = elementTypeName;
        }

        #region IVisualElemCreator2 implementation

        public IVisualElem CreateVisualElement(string instanceName)
        {
            VisualElement element = new VisualElement();
            element.Init(new ElementInitData(elementTypeName));
            element.SetRect(Position.X, Position.Y, Position.Width, Position.Height);
            element.InstanceName = instanceName;
            return element;
        }

        public List<IInputActionCreator> GetInputActions(string eventName)
        {
            List<IInputActionCreator> actions;
            return inputActions.TryGetValue(eventName, out actions) ? actions : new List<IInputActionCreator>();
        }

        public void AddComplexInput(IComplexInputCreator complexInputCreator)
        {
            complexInputs.Add(complexInputCreator);
        }

        public void RemoveComplexInput(string implementationName)
        {
            complexInputs.RemoveAll(complexInput => complexInput.ImplementationName == implementationName);
        }

        public void AddInputAction(IInputActionCreator inputAction, string eventName)
        {
            List<IInputActionCreator> actions;
            if (!inputActions.TryGetValue(eventName, out actions))
            {
                actions = new List<IInputActionCreator>();
                inputActions.Add(eventName, actions);
            }
            actions.Add(inputAction);
        }

        #endregion

        #region Shared settings

        public Rectangle Position { get; set; }
        public Point Center { get; set; }
        public string Text { get; set; }
        public string Tooltip { get; set; }
        public VisuEnumHorizontalAlignment HorizontalAlignment { get; set; }
        public VisuEnumVerticalAlignment VerticalAlignment { get; set; }
        public Color Color { get; set; }
        public Color ColorAlarm { get; set; }
        public INamedStyleColor StyleColor { get; set; }
        public INamedStyleColor StyleColorAlarm { get; set; }
        public VisuEnumIsotropicType ScaleType { get; set; }
        public int LineWidth { get; set; }
        public Color FrameColor { get; set; }
        public Color FrameColorAlarm { get; set; }
        public VisuEnumPenStyle FrameAttributes { get; set; }
        public INamedStyleColor StyleFrameColor { get; set; }
        public INamedStyleColor StyleFrameColorAlarm { get; set; }
        public string InvisibleExpression { get; set; }
        public string DeactivateInputsExpression { get; set; }
        public string TextVariableExpression { get; set; }
        public string TooltipVariableExpression { get; set; }
        public string Textlist { get; set; }
        public string TextIndex { get; set; }
        public string TooltipIndex { get; set; }
        public string FontNameExpression { get; set; }
        public string FontHeightExpression { get; set; }
        public string FontFlagsExpression { get; set; }
        public string CharSetExpression { get; set; }
        public string FontColorExpression { get; set; }
        public string ToggleColorExpression { get; set; }
        public string ColorExpression { get; set; }
        public string ColorAlarmExpression { get; set; }

        public Font Font { get; private set; }
        public Color FontColor { get; private set; }
        public INamedStyleFont StyleFont { get; private set; }

        public void SetFont(Font font, Color color)
        {
            Font = font;
            FontColor = color;
        }

        public void SetFont(INamedStyleFont styleFont)
        {
            StyleFont = styleFont;
        }

        #endregion
    }

    public class ButtonCreator : VisualElemCreatorBase, IButtonCreator2
    {
        public ButtonCreator()
            : base("VisuFbElemButton")
        {
        }

        public string BitmapID { get; set; }
        public string BitmapIDExpression { get; set; }
        public int ButtonHeight { get; set; }
        public string ButtonStateExpression { get; set; }
    }

    public class FrameCreator : VisualElemCreatorBase, IFrameCreator3
    {
        private readonly Dictionary<string, string> visualizationParameters = new Dictionary<string, string>();

        public FrameCreator()
            : base("VisuFbFrame")
        {
            ContainedVisualizations = new string[0];
        }

        public bool Clipping { get; set; }
        public bool ShowFrame { get; set; }
        public string LineWidthExpression { get; set; }
        public string FrameColorExpression { get; set; }
        public string FrameColorAlarmExpression { get; set; }
        public string FrameAttributesExpression { get; set; }
        public string[] ContainedVisualizations { get; private set; }
        public string SwitchFrameVariable { get; set; }

        /// <summary>
        /// Keeps the value under the visualisation's and the parameter's name together.
        /// </summary>
        public void SetVisualizationParameter(string visuName, string parameterName, string value)
        {
            visualizationParameters[visuName + "." + parameterName] = value;
        }

        public void SetContainedVisualizations(string[] stsNewVisus, int projectHandle, Guid usingApplication)
        {
            ContainedVisualizations = stsNewVisus;
        }
    }

    public class TextfieldCreator : VisualElemCreatorBase, ITextfieldCreator2
    {
        public TextfieldCreator()
            : base("VisuFbElemTextfield")
        {
        }

        public VisuEnumBrushStyle FillAttributes { get; set; }
        public VisuEnumShadow ShadowType { get; set; }
    }

    public class ComboboxIntegerCreator : VisualElemCreatorBase, IComboboxIntegerCreator
    {
        public ComboboxIntegerCreator()
            : base("VisuFbComboboxInteger")
        {
        }

        public string Variable { get; set; }
        public string Invisible { get; set; }
        public string Imagepool { get; set; }
        public int MaximumValue { get; set; }
        public bool UseSubrange { get; set; }
        public int SubrangeStartIndex { get; set; }
        public int SubrangeEndIndex { get; set; }
        public string DeactivateInputs { get; set; }
    }
}
