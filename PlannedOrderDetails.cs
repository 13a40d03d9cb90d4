/*
 * Gives typed access to a business object that holds four repeatable child lists: planned orders,
 * planned order lines, planned inventory movements by item, and planned capacity use. Each list
 * has the same set of methods (size, get, add, set, insert, remove all, remove at, remove by
 * value). Each method passes that list's fixed index pair to a BusinessObject base method. The
 * static constructor registers the type, its child types and the child tag names with
 * BusinessObject, so those indices resolve to the right child lists.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

/// <summary>
/// AutoDual makes COM generate a dual class interface, so COM clients can call the public methods
/// below.
/// </summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class PlannedOrderDetails:BusinessObject
{
	public static readonly String _TAG_NAME = "PlannedOrderDetails" ;
	/// <summary>
	/// Type.GetType with an unqualified name resolves only while the class stays in the global
	/// namespace of this assembly; otherwise it returns null and reading AssemblyQualifiedName
	/// throws during type initialization.
	/// </summary>
	private static readonly String _TYPE_NAME=Type.GetType("PlannedOrderDetails").AssemblyQualifiedName;

	/// <summary>
	/// Reading each child class's _TAG_NAME runs that class's static initialization before this one
	/// finishes.
	/// </summary>
	private static readonly String TAG_PlannedOrders = PlannedOrders._TAG_NAME ;
	private static readonly String TAG_PlannedOrderLine = PlannedOrderLine._TAG_NAME ;
	private static readonly String TAG_PlannedInventoryMovementsByItem = PlannedInventoryMovementsByItem._TAG_NAME ;
	private static readonly String TAG_PlannedCapacityUse = PlannedCapacityUse._TAG_NAME ;

	/// <summary>
	/// For each child list, the m_ (member), v_ (vector) and c_ indices are equal and run 0 to 3.
	/// They must match that child's slot in s_typeElements and its registerTagName call.
	/// </summary>
	private static readonly int m_PlannedOrders = 0 ;
	private static readonly int v_PlannedOrders = 0 ;
	private static readonly int c_PlannedOrders = 0;
	private static readonly int m_PlannedOrderLine = 1 ;
	private static readonly int v_PlannedOrderLine = 1 ;
	private static readonly int c_PlannedOrderLine = 1;
	private static readonly int m_PlannedInventoryMovementsByItem = 2 ;
	private static readonly int v_PlannedInventoryMovementsByItem = 2 ;
	private static readonly int c_PlannedInventoryMovementsByItem = 2;
	private static readonly int m_PlannedCapacityUse = 3 ;
	private static readonly int v_PlannedCapacityUse = 3 ;
	private static readonly int c_PlannedCapacityUse = 3;

	/// <summary>
	/// All four members are vectors, so the member count and vector count are both 4.
	/// </summary>
	private static readonly int s_memberCount = 4 ;
	private static readonly int s_vectorCount = 4 ;
	private static readonly int s_typeCount = 4 ;
	/// <summary>
	/// Static field initializers run in text order, so s_typeCount must be declared above this
	/// line. Declared below it, the array would have length 0 and the static constructor would
	/// throw at index 0.
	/// </summary>
	private static readonly Type[] s_typeElements = new Type[s_typeCount];

	public PlannedOrderDetails():base(_TYPE_NAME)
	{
	}

	/// <summary>
	/// Wraps an existing BusinessObject; the typed getters use the same constructor shape on their
	/// child types.
	/// </summary>
	public PlannedOrderDetails(BusinessObject bo):base(bo)
	{
	}

	public int sizePlannedOrders()
	{
		// The count comes from vector slot 0; indexes passed to the At methods are read against
		// this size.
		return sizeVectorElements(v_PlannedOrders);
	}

	public PlannedOrders getPlannedOrdersAt(int index)
	{
		// Each call builds a new PlannedOrders wrapper around the element the base class returns,
		// so two calls for the same index give two distinct wrapper objects.
		return new PlannedOrders(getMemberBusinessElementAt(v_PlannedOrders,index));
	}

	public void addPlannedOrders(PlannedOrders p_PlannedOrders)
	{
		// The member index and the vector index are both passed, so the base class can update both
		// the member slot and its list.
		addMemberBusinessElement(m_PlannedOrders,p_PlannedOrders,v_PlannedOrders);
	}

	public void setPlannedOrdersAt(PlannedOrders p_PlannedOrders,int index)
	{
		setMemberBusinessElementAt(m_PlannedOrders,p_PlannedOrders,v_PlannedOrders,index);
	}

	public void insertPlannedOrdersAt(PlannedOrders p_PlannedOrders,int index)
	{
		insertMemberBusinessElementAt(m_PlannedOrders,p_PlannedOrders,v_PlannedOrders,index);
	}

	public void removeAllPlannedOrders()
	{
		removeAllMemberBusinessElement(m_PlannedOrders,v_PlannedOrders);
	}

	public void removePlannedOrdersAt(int index)
	{
		// The vector field's name is passed as text along with the index. The other removal
		// methods for each list do the same.
		removeMemberBusinessElementAt(m_PlannedOrders,v_PlannedOrders,index,"v_PlannedOrders");
	}

	public bool removePlannedOrders(PlannedOrders p_PlannedOrders)
	{
		// Returns the base call's bool result unchanged.
		return removeMemberBusinessElement(m_PlannedOrders,p_PlannedOrders,v_PlannedOrders,"v_PlannedOrders");
	}

	public int sizePlannedOrderLine()
	{
		return sizeVectorElements(v_PlannedOrderLine);
	}

	public PlannedOrderLine getPlannedOrderLineAt(int index)
	{
		return new PlannedOrderLine(getMemberBusinessElementAt(v_PlannedOrderLine,index));
	}

	public void addPlannedOrderLine(PlannedOrderLine p_PlannedOrderLine)
	{
		addMemberBusinessElement(m_PlannedOrderLine,p_PlannedOrderLine,v_PlannedOrderLine);
	}

	public void setPlannedOrderLineAt(PlannedOrderLine p_PlannedOrderLine,int index)
	{
		setMemberBusinessElementAt(m_PlannedOrderLine,p_PlannedOrderLine,v_PlannedOrderLine,index);
	}

	public void insertPlannedOrderLineAt(PlannedOrderLine p_PlannedOrderLine,int index)
	{
		insertMemberBusinessElementAt(m_PlannedOrderLine,p_PlannedOrderLine,v_PlannedOrderLine,index);
	}

	public void removeAllPlannedOrderLine()
	{
		removeAllMemberBusinessElement(m_PlannedOrderLine,v_PlannedOrderLine);
	}

	public void removePlannedOrderLineAt(int index)
	{
		removeMemberBusinessElementAt(m_PlannedOrderLine,v_PlannedOrderLine,index,"v_PlannedOrderLine");
	}

	public bool removePlannedOrderLine(PlannedOrderLine p_PlannedOrderLine)
	{
		return removeMemberBusinessElement(m_PlannedOrderLine,p_PlannedOrderLine,v_PlannedOrderLine,"v_PlannedOrderLine");
	}

	public int sizePlannedInventoryMovementsByItem()
	{
		return sizeVectorElements(v_PlannedInventoryMovementsByItem);
	}

	public PlannedInventoryMovementsByItem getPlannedInventoryMovementsByItemAt(int index)
	{
		return new PlannedInventoryMovementsByItem(getMemberBusinessElementAt(v_PlannedInventoryMovementsByItem,index));
	}

	public void addPlannedInventoryMovementsByItem(PlannedInventoryMovementsByItem p_PlannedInventoryMovementsByItem)
	{
		addMemberBusinessElement(m_PlannedInventoryMovementsByItem,p_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem);
	}

	public void setPlannedInventoryMovementsByItemAt(PlannedInventoryMovementsByItem p_PlannedInventoryMovementsByItem,int index)
	{
		setMemberBusinessElementAt(m_PlannedInventoryMovementsByItem,p_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem,index);
	}

	public void insertPlannedInventoryMovementsByItemAt(PlannedInventoryMovementsByItem p_PlannedInventoryMovementsByItem,int index)
	{
		insertMemberBusinessElementAt(m_PlannedInventoryMovementsByItem,p_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem,index);
	}

	public void removeAllPlannedInventoryMovementsByItem()
	{
		removeAllMemberBusinessElement(m_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem);
	}

	public void removePlannedInventoryMovementsByItemAt(int index)
	{
		removeMemberBusinessElementAt(m_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem,index,"v_PlannedInventoryMovementsByItem");
	}

	public bool removePlannedInventoryMovementsByItem(PlannedInventoryMovementsByItem p_PlannedInventoryMovementsByItem)
	{
		return removeMemberBusinessElement(m_PlannedInventoryMovementsByItem,p_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem,"v_PlannedInventoryMovementsByItem");
	}

	public int sizePlannedCapacityUse()
	{
		return sizeVectorElements(v_PlannedCapacityUse);
	}

	public PlannedCapacityUse getPlannedCapacityUseAt(int index)
	{
		return new PlannedCapacityUse(getMemberBusinessElementAt(v_PlannedCapacityUse,index));
	}

	public void addPlannedCapacityUse(PlannedCapacityUse p_PlannedCapacityUse)
	{
		addMemberBusinessElement(m_PlannedCapacityUse,p_PlannedCapacityUse,v_PlannedCapacityUse);
	}

	public void setPlannedCapacityUseAt(PlannedCapacityUse p_PlannedCapacityUse,int index)
	{
		setMemberBusinessElementAt(m_PlannedCapacityUse,p_PlannedCapacityUse,v_PlannedCapacityUse,index);
	}

	public void insertPlannedCapacityUseAt(PlannedCapacityUse p_PlannedCapacityUse,int index)
	{
		insertMemberBusinessElementAt(m_PlannedCapacityUse,p_PlannedCapacityUse,v_PlannedCapacityUse,index);
	}

	public void removeAllPlannedCapacityUse()
	{
		removeAllMemberBusinessElement(m_PlannedCapacityUse,v_PlannedCapacityUse);
	}

	public void removePlannedCapacityUseAt(int index)
	{
		removeMemberBusinessElementAt(m_PlannedCapacityUse,v_PlannedCapacityUse,index,"v_PlannedCapacityUse");
	}

	public bool removePlannedCapacityUse(PlannedCapacityUse p_PlannedCapacityUse)
	{
		return removeMemberBusinessElement(m_PlannedCapacityUse,p_PlannedCapacityUse,v_PlannedCapacityUse,"v_PlannedCapacityUse");
	}

	/// <summary>
	/// Child classes expose the same method, and this static constructor calls theirs so that each
	/// child type is initialized before it is registered.
	/// </summary>
	public static Type initializeClass()
	{
		return Type.GetType(_TYPE_NAME);
	}

	static PlannedOrderDetails()
	{

		// The array positions 0 to 3 follow the same order as the m_/v_/c_ indices. For example,
		// PlannedCapacityUse sits at position 3 and uses index 3.
		s_typeElements[0] = PlannedOrders.initializeClass();
		s_typeElements[1] = PlannedOrderLine.initializeClass();
		s_typeElements[2] = PlannedInventoryMovementsByItem.initializeClass();
		s_typeElements[3] = PlannedCapacityUse.initializeClass();
		// Registers the same text twice in the names array, because _TAG_NAME equals the class
		// name.
		setNames(Type.GetType(_TYPE_NAME), new String[]{_TAG_NAME,"PlannedOrderDetails"});
		// Registers the four child types as dependencies of this type before initializeTypeInfo
		// receives the same array.
		BusinessObject.setDependencies(Type.GetType(_TYPE_NAME),s_typeElements);
		// The final false is a fixed flag of the base API, and its meaning is defined by
		// BusinessObject. The counts here must match the number of registerTagName calls below.
		BusinessObject.initializeTypeInfo(_TYPE_NAME,_TAG_NAME,s_memberCount,s_vectorCount,s_typeElements,false);
		// Maps the child's XML tag name to its member, vector and c_ indices. An element with this
		// tag is placed in slot 0 of PlannedOrderDetails.
		BusinessObject.registerTagName(_TYPE_NAME,TAG_PlannedOrders,m_PlannedOrders,v_PlannedOrders,c_PlannedOrders);
		BusinessObject.registerTagName(_TYPE_NAME,TAG_PlannedOrderLine,m_PlannedOrderLine,v_PlannedOrderLine,c_PlannedOrderLine);
		BusinessObject.registerTagName(_TYPE_NAME,TAG_PlannedInventoryMovementsByItem,m_PlannedInventoryMovementsByItem,v_PlannedInventoryMovementsByItem,c_PlannedInventoryMovementsByItem);
		BusinessObject.registerTagName(_TYPE_NAME,TAG_PlannedCapacityUse,m_PlannedCapacityUse,v_PlannedCapacityUse,c_PlannedCapacityUse);
	}
}
