using _3S.CoDeSys.VisualElem;
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class InputActionTests
    {
        private class InputAction : IInputActionCreator
        {
        }

        /// <summary>
        /// Counts how often its implementation name is read, so the test sees whether it is kept.
        /// </summary>
        private class ComplexInput : IComplexInputCreator
        {
            public int NameReads;

            public string ImplementationName
            {
                get
                {
                    NameReads++;
                    return "Toggle";
                }
            }
        }

        [Fact]
        public void InputActionsAndComplexInputsReachTheHostCreator()
        {
            TextFieldCreatorEnhancement creator = new TextFieldCreatorEnhancement();
            InputAction action = new InputAction();
            ComplexInput complexInput = new ComplexInput();

            creator.AddInputAction(action, "OnMouseClick");
            creator.AddComplexInput(complexInput);
            creator.RemoveComplexInput("Toggle");
            creator.RemoveComplexInput("Toggle");

            Assert.Same(action, Assert.Single(creator.GetInputActions("OnMouseClick")));
            // Read once by the first removal; the second finds it gone.
            Assert.Equal(1, complexInput.NameReads);
        }
    }
}
