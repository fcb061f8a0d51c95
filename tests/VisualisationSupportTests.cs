/*
 * Passes when assigning a member value to an object that is no element throws nothing.
 */
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class VisualisationSupportTests
    {
        [Fact]
        public void IgnoresElementThatIsNoMemberProvider()
        {
            VisualisationSupport.AssignValueToVisualisationElement("no element", 658287759, "BOTTOM");
        }
    }
}
