/*
 * Wraps an Iterator, forwarding calls to it and wrapping each element from nextElement in a new
 * ROUParameters.
 */
using OpenWorld.Adapter.Boi;

namespace ROUParameters
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
    public class ROUParametersIterator
    {
        Iterator m_impl;
        public ROUParametersIterator(Iterator pImpl)
        {
            m_impl = pImpl;
        }

        public bool hasMoreElements()
        {
            return m_impl.hasMoreElements();    
        }

        public ROUParameters nextElement()
        {
           // A fresh wrapper is built on every call, so callers get distinct objects.
           return new ROUParameters(m_impl.nextElement()); 
        }

        public void setFetchSize(int iSize)
        {
            m_impl.setFetchSize(iSize);
        }

    }
}
