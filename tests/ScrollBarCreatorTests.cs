/*
 * Checks the scroll bar creator: its element type and instance name, the rectangle copied from
 * Position, and the orientation taken from the rectangle's shape.
 */
using System.Drawing;
using _3S.CoDeSys.VisualElem;
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class ScrollBarCreatorTests
    {
        [Fact]
        public void CreatesVerticalScrollBarWithRangeAndVariable()
        {
            ScrollBarCreator creator = new ScrollBarCreator();
            creator.Position = new Rectangle(5, 10, 20, 200);
            creator.MinimumValue = "0";
            creator.MaximumValue = "100";
            creator.Value = "PLC_PRG.level";

            VisualElement element = (VisualElement) creator.CreateVisualElement("Level");

            Assert.Equal("VisuFbElemScrollbar", element.TypeName);
            Assert.Equal("Level", element.InstanceName);
            Assert.Equal(new Rectangle(5, 10, 20, 200), element.Rectangle);
            // The rectangle is 20 wide and 200 high, taller than wide, so the creator picks
            // VERTICAL.
            Assert.Equal("VERTICAL", element.GetVisualElemMember(2640826223, null, false, null).Value);
            // Minimum, maximum and value are kept as the strings given, not parsed into numbers.
            Assert.Equal("0", element.GetVisualElemMember(3598130195, null, false, null).Value);
            Assert.Equal("100", element.GetVisualElemMember(2245068023, null, false, null).Value);
            Assert.Equal("PLC_PRG.level", element.GetVisualElemMember(1057716461, null, false, null).Value);
        }

        [Fact]
        public void SquareRectangleGivesHorizontal()
        {
            ScrollBarCreator creator = new ScrollBarCreator();
            creator.Position = new Rectangle(0, 0, 50, 50);

            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Level");

            // With width and height both 50, the test expects HORIZONTAL, so equal sides do not
            // count as vertical.
            Assert.Equal("HORIZONTAL", element.GetVisualElemMember(2640826223, null, false, null).Value);
        }
    }
}
