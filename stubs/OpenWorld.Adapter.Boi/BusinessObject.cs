// Replacement of the adapter's object model (namespace OpenWorld.Adapter.Boi), which can't be had:
// written from what the library's business objects call. Per type name it keeps the
// members' tags and slots; an object's values live in a storage that its wrappers share.
// Arguments no caller gives a meaning (the append flag of the setters, the hidden flag of
// initializeTypeInfo) are accepted and change nothing.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace OpenWorld.Adapter.Boi
{
    public enum ScopeValue { IN, OUT, INPUT, OUTPUT, INOUT }

    public class BusinessObject
    {
        internal class TypeInfo
        {
            internal string Tag;
            internal int MemberCount, VectorCount;
            internal Type[] Elements;
            internal Dictionary<string, (int member, int vector, int type)> Tags = new Dictionary<string, (int, int, int)>();
        }

        internal class Storage
        {
            internal TypeInfo Type;
            internal object[] Members;
            internal List<object>[] Vectors;
        }

        private static readonly Dictionary<string, TypeInfo> s_types = new Dictionary<string, TypeInfo>();
        private static readonly Dictionary<string, Type> s_names = new Dictionary<string, Type>();

        internal readonly Storage m_storage;

        protected BusinessObject(string typeName)
        {
            TypeInfo type = s_types[typeName];
            m_storage = new Storage { Type = type, Members = new object[type.MemberCount], Vectors = new List<object>[type.VectorCount] };
            for (int i = 0; i < type.VectorCount; i++)
                m_storage.Vectors[i] = new List<object>();
        }

        public BusinessObject(BusinessObject bo)
        {
            m_storage = bo.m_storage;
        }

        private BusinessObject(Storage storage)
        {
            m_storage = storage;
        }

        protected static void setNames(Type type, params string[] names)
        {
            foreach (string name in names)
                s_names[name] = type;
        }

        // The element types also come to initializeTypeInfo, which keeps them; nothing more to record.
        protected static void setDependencies(Type type, Type[] typeElements)
        {
        }

        protected static void initializeTypeInfo(string typeName, string tagName, int memberCount, int vectorCount, Type[] typeElements, bool hidden = false)
        {
            s_types[typeName] = new TypeInfo { Tag = tagName, MemberCount = memberCount, VectorCount = vectorCount, Elements = typeElements };
        }

        protected static void registerTagName(string typeName, string tag, int memberIndex, int vectorIndex, int typeIndex)
        {
            s_types[typeName].Tags[tag] = (memberIndex, vectorIndex, typeIndex);
        }

        protected object getPrimalMember(TypeCode type, int index, object defaultValue = null, bool failOnError = false)
        {
            object value = m_storage.Members[index];
            if (value != null)
                return convert(value, type);
            if (failOnError)
                throw new InvalidOperationException("member " + index + " of " + m_storage.Type.Tag + " is not set");
            return defaultValue;
        }

        protected void setPrimalMember(TypeCode type, int index, object value, string tag, bool append = false)
        {
            m_storage.Members[index] = convert(value, type);
        }

        protected bool hasMember(int index)
        {
            return m_storage.Members[index] != null;
        }

        protected int sizeVectorElements(int vector)
        {
            return m_storage.Vectors[vector].Count;
        }

        protected BusinessObject getMemberBusinessElementAt(int vector, int index)
        {
            return new BusinessObject((Storage)m_storage.Vectors[vector][index]);
        }

        protected BusinessObject getMemberBusinessElementAtReference(int vector, int index)
        {
            return getMemberBusinessElementAt(vector, index);
        }

        protected void addMemberBusinessElement(int member, BusinessObject bo, int vector)
        {
            m_storage.Vectors[vector].Add(bo.m_storage);
        }

        protected void addMemberBusinessElementReference(int member, BusinessObject bo, int vector)
        {
            addMemberBusinessElement(member, bo, vector);
        }

        protected void setMemberBusinessElementAt(int member, BusinessObject bo, int vector, int index)
        {
            m_storage.Vectors[vector][index] = bo.m_storage;
        }

        protected void setMemberBusinessElementAtReference(int member, BusinessObject bo, int vector, int index)
        {
            setMemberBusinessElementAt(member, bo, vector, index);
        }

        protected void insertMemberBusinessElementAt(int member, BusinessObject bo, int vector, int index)
        {
            m_storage.Vectors[vector].Insert(index, bo.m_storage);
        }

        protected void insertMemberBusinessElementAtReference(int member, BusinessObject bo, int vector, int index)
        {
            insertMemberBusinessElementAt(member, bo, vector, index);
        }

        protected void removeAllMemberBusinessElement(int member, int vector)
        {
            m_storage.Vectors[vector].Clear();
        }

        protected void removeMemberBusinessElementAt(int member, int vector, int index, string vectorName)
        {
            if (index < 0 || index >= m_storage.Vectors[vector].Count)
                throw new ArgumentOutOfRangeException(vectorName, index, "no element " + index + " in " + vectorName);
            m_storage.Vectors[vector].RemoveAt(index);
        }

        protected bool removeMemberBusinessElement(int member, BusinessObject bo, int vector, string vectorName)
        {
            return m_storage.Vectors[vector].Remove(bo.m_storage);
        }

        protected BusinessObject getMemberElement(int member)
        {
            Storage element = m_storage.Members[member] as Storage;
            return element == null ? null : new BusinessObject(element);
        }

        protected void setMemberBusinessElement(int member, BusinessObject bo)
        {
            m_storage.Members[member] = bo?.m_storage;
        }

        protected void addPrimalMember(TypeCode type, int member, object value, string tag, int vector)
        {
            m_storage.Vectors[vector].Add(convert(value, type));
        }

        protected object getPrimalMemberAt(TypeCode type, int vector, int index)
        {
            return convert(m_storage.Vectors[vector][index], type);
        }

        protected void setPrimalMemberAt(TypeCode type, int member, object value, string tag, int vector, int index)
        {
            m_storage.Vectors[vector][index] = convert(value, type);
        }

        protected void insertPrimalMemberAt(TypeCode type, int member, object value, string tag, int vector, int index)
        {
            m_storage.Vectors[vector].Insert(index, convert(value, type));
        }

        private static object convert(object value, TypeCode type)
        {
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        // What the manager and the server stand-in use: objects made by type or name, and values
        // read and written by tag.
        internal static BusinessObject create(Type type)
        {
            return new BusinessObject(type.AssemblyQualifiedName);
        }

        internal static BusinessObject create(string name)
        {
            return create(s_names[name]);
        }

        internal BusinessObject createElement(string tag)
        {
            return create(m_storage.Type.Elements[m_storage.Type.Tags[tag].type]);
        }

        // A value whose tag this type does not register is skipped; a vector's tag gets the value added.
        internal void setByTag(string tag, object value)
        {
            if (!m_storage.Type.Tags.TryGetValue(tag, out var slot))
                return;
            object stored = value is BusinessObject bo ? bo.m_storage : value;
            if (slot.vector >= 0)
                m_storage.Vectors[slot.vector].Add(stored);
            else
                m_storage.Members[slot.member] = stored;
        }

        internal IEnumerable<KeyValuePair<string, object>> values()
        {
            foreach (var tag in m_storage.Type.Tags)
                if (tag.Value.vector < 0 && tag.Value.type < 0 && m_storage.Members[tag.Value.member] != null)
                    yield return new KeyValuePair<string, object>(tag.Key, m_storage.Members[tag.Value.member]);
        }

        internal IEnumerable<object> elements(string tag)
        {
            foreach (object element in m_storage.Vectors[m_storage.Type.Tags[tag].vector])
                yield return element is Storage storage ? new BusinessObject(storage) : element;
        }
    }
}
