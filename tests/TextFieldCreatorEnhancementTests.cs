/*
 * Checks that the text field creator writes its own font as one list, and only when a font name is
 * set.
 */
using System.Collections;
using _3S.CoDeSys.VisualElem;
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class TextFieldCreatorEnhancementTests
    {
        [Fact]
        public void CreatesTextFieldWithOwnFont()
        {
            TextFieldCreatorEnhancement creator = new TextFieldCreatorEnhancement();
            creator.FontName = "Courier";
            creator.FontSize = 9.5f;
            creator.FontStyle = 2u;
            creator.FontColor = 65280;

            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Label");

            // Order and types matter to the list comparison: name, 9.5f, 2u, the byte 1 the
            // creator adds, then colour 65280 as int.
            Assert.Equal(new ArrayList {"Courier", 9.5f, 2u, (byte) 1, 65280},
                (ArrayList) element.GetVisualElemMember(3729828405, null, false, null).Value);
        }

        [Fact]
        public void WritesNoFontWithoutName()
        {
            TextFieldCreatorEnhancement creator = new TextFieldCreatorEnhancement();
            creator.FontSize = 9.5f;

            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Label");

            // FontSize alone is not enough; without FontName the font member is absent.
            Assert.Null(element.GetVisualElemMember(3729828405, null, false, null));
        }
    }
}
