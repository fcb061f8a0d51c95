/*
 * Checks that the button enhancement creates an element of the host's button type with the given
 * instance name and rectangle. It also checks that each image alignment lands as upper-case text
 * in its own member of the element, and that an undefined enum value gives empty text. Members are
 * read back by id with create false, so nothing is added while checking.
 */
using System.Drawing;
using ExtraVisualisationInterfaces;
using _3S.CoDeSys.VisualElem;
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class ButtonCreatorEnhancementTests
    {
        [Fact]
        public void CreatesButtonWithImageAlignment()
        {
            ButtonCreatorEnhancement creator = new ButtonCreatorEnhancement();
            creator.Text = "Go";
            creator.Position = new Rectangle(10, 20, 100, 30);
            creator.HorizontalImageAlignment = ImageHorizontalOrientation.Right;
            creator.VerticalImageAlignment = ImageVerticalOrientation.Bottom;

            VisualElement element = (VisualElement) creator.CreateVisualElement("Start");

            Assert.Equal("VisuFbElemButton", element.TypeName);
            Assert.Equal("Start", element.InstanceName);
            Assert.Equal(new Rectangle(10, 20, 100, 30), element.Rectangle);
            // If the member was never written, GetVisualElemMember returns null and reading Value
            // throws, so the test fails either way.
            Assert.Equal("BOTTOM", element.GetVisualElemMember(658287759, null, false, null).Value);
            Assert.Equal("RIGHT", element.GetVisualElemMember(1485826586, null, false, null).Value);
            // Creating the element leaves the creator's own settings readable afterwards.
            Assert.Equal("Go", creator.Text);
        }

        /// <summary>
        /// Each defined value maps to its name in upper case, and 99, outside both enums, maps to
        /// an empty string.
        /// </summary>
        [Theory]
        [InlineData(ImageHorizontalOrientation.Left, ImageVerticalOrientation.Top, "LEFT", "TOP")]
        [InlineData(ImageHorizontalOrientation.HCenter, ImageVerticalOrientation.VCenter, "HCENTER", "VCENTER")]
        [InlineData(ImageHorizontalOrientation.Right, ImageVerticalOrientation.Bottom, "RIGHT", "BOTTOM")]
        [InlineData((ImageHorizontalOrientation) 99, (ImageVerticalOrientation) 99, "", "")]
        public void WritesEachImageAlignmentAsItsText(ImageHorizontalOrientation horizontal, ImageVerticalOrientation vertical,
            string horizontalText, string verticalText)
        {
            ButtonCreatorEnhancement creator = new ButtonCreatorEnhancement();
            creator.HorizontalImageAlignment = horizontal;
            creator.VerticalImageAlignment = vertical;

            // Only the member provider interface is needed here, so the cast asks for no more than
            // that.
            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Start");

            Assert.Equal(horizontalText, element.GetVisualElemMember(1485826586, null, false, null).Value);
            Assert.Equal(verticalText, element.GetVisualElemMember(658287759, null, false, null).Value);
        }
    }
}
