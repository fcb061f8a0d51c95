/*
 * Writes a value into one member of a visual element, looked up by numeric identifier. If the
 * element exposes no members or the lookup yields null, it returns without doing anything.
 */
using System;
using _3S.CoDeSys.VisualElem;

namespace VisualisationEnhancement {
    public static class VisualisationSupport {
        public static void AssignValueToVisualisationElement(IComparable element, long identifier, object value) {
            IVisualElemMemberProvider provider = element as IVisualElemMemberProvider;
            if(provider == null) {
                return;
            }
            IVisualElemMember member = provider.GetVisualElemMember(identifier, null, true, value);
            if(member == null) {
                return;
            }
            member.Value = value;
        }
    }
}
