// Replacement of the adapter's iterator (namespace OpenWorld.Adapter.Boi): walks the business
// objects a query returned. The fetch size is accepted and changes nothing.
using System.Collections.Generic;

namespace OpenWorld.Adapter.Boi
{
    public class Iterator
    {
        private readonly IEnumerator<BusinessObject> m_elements;
        private bool m_hasNext;

        public Iterator(IEnumerable<BusinessObject> elements)
        {
            m_elements = elements.GetEnumerator();
            m_hasNext = m_elements.MoveNext();
        }

        public bool hasMoreElements()
        {
            return m_hasNext;
        }

        public BusinessObject nextElement()
        {
            BusinessObject element = m_elements.Current;
            m_hasNext = m_elements.MoveNext();
            return element;
        }

        public void setFetchSize(int iSize)
        {
        }
    }
}
