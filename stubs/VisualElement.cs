// Stand-in for the host's API: a plain element that keeps its type name, instance name, rectangle
// and members by id, and prints them; the host's element behaviour is not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using _3S.CoDeSys.Core.Components;
using _3S.CoDeSys.Core.LanguageModel;

namespace _3S.CoDeSys.VisualElem
{
    [TypeGuid("{F86C2928-8614-4cca-824B-E819AC4D58C4}")]
    public class VisualElement : IVisualElem, IVisualElemMemberProvider
    {
        private readonly SortedDictionary<long, VisualElemMember> members = new SortedDictionary<long, VisualElemMember>();

        public string TypeName { get; private set; }

        public string InstanceName { get; set; }

        public Rectangle Rectangle { get; private set; }

        #region IVisualElem implementation

        public void Init(IVisualElemInitData2 initData)
        {
            TypeName = initData.TypeName;
        }

        public void SetRect(int x, int y, int width, int height)
        {
            Rectangle = new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Orders elements by instance name; anything that is no element comes first.
        /// </summary>
        public int CompareTo(object obj)
        {
            VisualElement other = obj as VisualElement;
            return other == null ? 1 : string.CompareOrdinal(InstanceName, other.InstanceName);
        }

        #endregion

        #region IVisualElemMemberProvider implementation

        public IVisualElemMember GetVisualElemMember(long id, string name, bool create, object value)
        {
            VisualElemMember member;
            if (!members.TryGetValue(id, out member) && create)
            {
                member = new VisualElemMember(value);
                members.Add(id, member);
            }
            return member;
        }

        #endregion

        /// <summary>
        /// Type name, instance name and rectangle on the first line, then one line a member: its id
        /// and its value, a list item by item.
        /// </summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.AppendFormat("{0} {1} {2}", TypeName, InstanceName, Rectangle);
            foreach (KeyValuePair<long, VisualElemMember> member in members)
            {
                text.AppendLine();
                text.AppendFormat("  {0} = {1}", member.Key, Describe(member.Value.Value));
            }
            return text.ToString();
        }

        private static string Describe(object value)
        {
            IEnumerable items = value as IEnumerable;
            if (items == null || value is string)
            {
                return Convert.ToString(value);
            }
            List<string> parts = new List<string>();
            foreach (object item in items)
            {
                parts.Add(Convert.ToString(item));
            }
            return "[" + string.Join(", ", parts) + "]";
        }
    }

    public class VisualElemMember : IVisualElemMember
    {
        public VisualElemMember(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    /// <summary>
    /// The init data a stand-in creator hands its new element: only the type name is given.
    /// </summary>
    internal class ElementInitData : IVisualElemInitData2
    {
        public ElementInitData(string typeName)
        {
            TypeName = typeName;
        }

        public ISignature Signature
        {
            get { return null; }
        }

        public string Identifier
        {
            get { return string.Empty; }
        }

        public Guid OwningObjectGuid
        {
            get { return Guid.Empty; }
        }

        public bool InitByDefault
        {
            get { return true; }
        }

        public ISubElementType SubElementType
        {
            get { return null; }
        }

        public string TypeName { get; private set; }
    }
}
