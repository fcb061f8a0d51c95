/*
 * Builds a scrollbar visual element directly from the component manager rather than through a
 * factory, using a fixed component Guid and the element type name. Callers set Position and the
 * value expressions first; CreateVisualElement then initialises the element, applies the rectangle
 * and instance name, and writes orientation, range and variable settings by their numeric setting
 * identifiers. Orientation is never set directly but follows from the last Position assigned.
 */
using System;
using System.Drawing;
using _3S.CoDeSys.Core.Components;
using ExtraVisualisationInterfaces;
using _3S.CoDeSys.VisualElem;
using VisualisationEnhancement.Annotations;

namespace VisualisationEnhancement
{
    public class ScrollBarCreator : IScrollBarCreator
    {
        private const string ScrollBarTypeName = "VisuFbElemScrollbar";
        private const long ScrollBarOrientationId = 2640826223;
        private const long VariableId = 1057716461;
        private const long RangeMinimumId =3598130195;
        private const long RangeMaximumId = 2245068023;
        private IVisualElemEditiorContext editorContext;

        private readonly Guid scrollBarGuid = new Guid("{F86C2928-8614-4cca-824B-E819AC4D58C4}");


        /// <summary>
        /// The getter is private and marked UsedImplicitly so usage inspections do not report it as
        /// unused.
        /// </summary>
        public IVisualElemEditiorContext EditorContext { [UsedImplicitly] private get { return editorContext; } set { editorContext = value; } }

        private Rectangle position;

        public Rectangle Position
        {
            get { return position; }
            // A rectangle strictly taller than wide gives VERTICAL; anything else, including a
            // square, gives HORIZONTAL. For example 20 wide by 100 high is vertical, 100 by 100 is
            // horizontal.
            set
            {
                position = value;
                Orientation = position.Height > position.Width ? BarOrientation.VERTICAL : BarOrientation.HORIZONTAL;
            }
        }

        public string Value { get; set; }

        public string MinimumValue { get; set; }

        public string MaximumValue { get; set; }

        public int PageSize { get; set; }

        public bool ScrollComplete { get; set; }

        public Color Colour { get; set; }

        public Color AlarmColour { get; set; }

        public string Invisible { get; set; }

        public string DeactivateInputs { get; set; }

        public BarOrientation Orientation { get; private set; }

        public IVisualElem CreateVisualElement(string instanceName)
        {
            // The cast assumes the component created for scrollBarGuid implements IVisualElem;
            // otherwise it throws InvalidCastException.
            var element = (IVisualElem)ComponentManager.Singleton.CreateInstance(scrollBarGuid);
            element.Init(new ScrollBarInitialisation(String.Empty, Guid.Empty, ScrollBarTypeName));
            element.SetRect(Position.X, Position.Y, Position.Width, Position.Height);
            element.InstanceName = instanceName;
            // Any orientation other than HORIZONTAL is written as the text VERTICAL.
            var orientation = Orientation == BarOrientation.HORIZONTAL ? "HORIZONTAL" : "VERTICAL";
            VisualisationSupport.AssignValueToVisualisationElement(element, ScrollBarOrientationId, orientation);
            // Maximum, minimum and variable are passed on as the stored strings, unchanged.
            VisualisationSupport.AssignValueToVisualisationElement(element, RangeMaximumId, MaximumValue);
            VisualisationSupport.AssignValueToVisualisationElement(element, RangeMinimumId, MinimumValue);
            VisualisationSupport.AssignValueToVisualisationElement(element, VariableId,Value);
            return element;
        }

        public System.Collections.Generic.List<IInputActionCreator> GetInputActions(string eventName)
        {
            throw new NotImplementedException();
        }

        public void AddComplexInput(IComplexInputCreator complexInputCreator)
        {
            throw new NotImplementedException();
        }

        public void RemoveComplexInput(string implementationName)
        {
            throw new NotImplementedException();
        }

        public void AddInputAction(IInputActionCreator inputAction, string eventName)
        {
            throw new NotImplementedException();
        }
    }
}
