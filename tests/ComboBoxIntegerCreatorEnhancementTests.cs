/*
 * Checks which members the combo box creator writes onto the element it builds. Font and subrange
 * filter are written when their prerequisites are set, and none of them when those are missing.
 */
using System.Collections;
using _3S.CoDeSys.VisualElem;
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class ComboBoxIntegerCreatorEnhancementTests
    {
        [Fact]
        public void CreatesComboBoxWithOwnFontAndFilteredSubrange()
        {
            ComboBoxIntegerCreatorEnhancement creator = new ComboBoxIntegerCreatorEnhancement();
            creator.FontName = "Arial";
            creator.FontSize = 12f;
            creator.FontStyle = 1u;
            creator.FontColor = 255;
            creator.UseSubrange = true;
            creator.FilterSubRange = true;

            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Mode");

            Assert.Equal("OWN", element.GetVisualElemMember(686910351, null, false, null).Value);
            // Assert.Equal compares the lists item by item, so each value must keep its exact
            // type: 12f as float and 1u as uint. The fourth item, a byte 1, is not set by the
            // test, so it comes from the creator.
            Assert.Equal(new ArrayList {"Arial", 12f, 1u, (byte) 1, 255},
                (ArrayList) element.GetVisualElemMember(2703123772, null, false, null).Value);
            Assert.Equal(true, element.GetVisualElemMember(1158228618, null, false, null).Value);
        }

        [Fact]
        public void WritesNeitherFilterWithoutSubrangeNorFontWithoutName()
        {
            ComboBoxIntegerCreatorEnhancement creator = new ComboBoxIntegerCreatorEnhancement();
            creator.FontSize = 12f;
            creator.FilterSubRange = true;

            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Mode");

            // A null result means the member was never written: FilterSubRange without UseSubrange
            // adds no filter, and FontSize without FontName adds no font.
            Assert.Null(element.GetVisualElemMember(1158228618, null, false, null));
            Assert.Null(element.GetVisualElemMember(686910351, null, false, null));
            Assert.Null(element.GetVisualElemMember(2703123772, null, false, null));
        }
    }
}
