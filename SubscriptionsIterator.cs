using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// COM-visible typed view over a library iterator, yielding Subscriptions.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class SubscriptionsIterator
{
	private OpenWorld.Adapter.Boi.Iterator m_impl;

	// Constructor.
	public SubscriptionsIterator(OpenWorld.Adapter.Boi.Iterator pImpl)
	{
		m_impl = pImpl;
	}

	// Indicate whether the iterator has more elements.
	public bool hasMoreElements()
	{
		return m_impl.hasMoreElements();
	}

	// Return the next element as Subscriptions.
	public Subscriptions nextElement()
	{
		// Wraps each raw element; call hasMoreElements first.
		return new Subscriptions(m_impl.nextElement());
	}

	// Set the fetch size for this iterator.
	public void setFetchSize(int iSize)
	{
		// Passed straight to the underlying iterator.
		m_impl.setFetchSize(iSize);
	}
}
