/*
 * Checks that the frame creator writes only the movement member that was assigned and keeps the
 * contained visualization names.
 */
using System;
using _3S.CoDeSys.VisualElem;
using Xunit;

namespace VisualisationEnhancement.Tests
{
    public class FrameCreatorEnhancementTests
    {
        [Fact]
        public void CreatesFrameWithOnlyTheMovementThatIsSet()
        {
            FrameCreatorEnhancement creator = new FrameCreatorEnhancement();
            creator.AbsoluteMovementX = "PLC_PRG.x";
            creator.SetContainedVisualizations(new[] {"Pump", "Valve"}, 0, Guid.Empty);

            IVisualElemMemberProvider element = (IVisualElemMemberProvider) creator.CreateVisualElement("Frame");

            Assert.Equal("PLC_PRG.x", element.GetVisualElemMember(3560616238, null, false, null).Value);
            // This movement member was left unset, so the lookup returns null instead of an empty
            // value.
            Assert.Null(element.GetVisualElemMember(2738717112, null, false, null));
            // The names come back in the order given.
            Assert.Equal(new[] {"Pump", "Valve"}, creator.ContainedVisualizations);
        }
    }
}
