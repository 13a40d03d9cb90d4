using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

///<summary>
///A business object for units.
///</summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class Units: BusinessObject
{
    /// <summary>
    /// The table name registered with the adapter and also used as the table prefix in the SQL of
    /// UnitsManager; both must stay in step.
    /// </summary>
    public static string _TAG_NAME = "tcmcs001";
    /// <summary>
    /// Used as the lookup key for type registration, so the static constructor and initializeClass
    /// resolve the same type through it.
    /// </summary>
    private static string _TYPE_NAME = typeof(Units).AssemblyQualifiedName;

    #region TAG_NAME Definitions
        ///Tag name for unit
    private static string TAG_unit = "cuni";
        ///Tag name for unit description
    private static string TAG_unitDescription = "dsca";
    #endregion

    #region member indexes
    /// <summary>
    /// Member indexes are slot positions; each must be below s_memberCount and match the index
    /// passed to registerTagName.
    /// </summary>
    private static int m_unit= 0;
    private static int m_unitDescription= 1;
    #endregion

    // structure definition
    private static int s_memberCount = 2;
    /// <summary>
    /// No vector or nested object members, so the dependency list below is an empty array.
    /// </summary>
    private static int s_vectorCount = 0;
    private static int s_typeCount = 0;
    private static Type[] s_typeElements = new Type[s_typeCount];

    ///<summary>
    ///Create a new Units.
    ///</summary>
    public Units(): base(_TYPE_NAME) 
    {
    }


    ///<summary>
    ///Create a BusinessObject from a Units.
    ///</summary>
    public Units(OpenWorld.Adapter.Boi.BusinessObject bo) : base(bo) 
    {
    }




    #region Getters and setters

    ///<summary>
    ///Get the value of the member unit.
    ///</summary>
    ///<returns>The member unit.</returns>
    public string getUnit()
    {
        // Passes the unit's slot index with no default value; the string cast means the adapter
        // must store this member as a string.
        return (string)getPrimalMember(TypeCode.String,
                                       m_unit, null,
                                       true);
    }

    ///<summary>
    ///Check if the member unit is set.
    ///</summary>
    ///<returns>True when the member is set else false.</returns>
    public Boolean hasUnit()
    {
        return hasMember(m_unit);
    }

    ///<summary>
    ///Set the member unit.
    ///</summary>
    ///<param name="p_unit">string value for parameter p_unit.</param>
    public void setUnit(string p_unit)
    {
        // The tag name goes with the value so the member maps to column cuni when written.
        setPrimalMember(TypeCode.String,
                        m_unit, p_unit, TAG_unit, true);
    }

    ///<summary>
    ///Get the value of the member unitDescription.
    ///</summary>
    ///<returns>The member unitDescription.</returns>
    public string getUnitDescription()
    {
        return (string)getPrimalMember(TypeCode.String,
                                       m_unitDescription, null,
                                       true);
    }

    ///<summary>
    ///Check if the member unitDescription is set.
    ///</summary>
    ///<returns>True when the member is set else false.</returns>
    public Boolean hasUnitDescription()
    {
        return hasMember(m_unitDescription);
    }

    ///<summary>
    ///Set the member unitDescription.
    ///</summary>
    ///<param name="p_unitDescription">string value for parameter p_unitDescription.</param>
    public void setUnitDescription(string p_unitDescription)
    {
        setPrimalMember(TypeCode.String,
                        m_unitDescription, p_unitDescription, TAG_unitDescription, true);
    }

    #endregion

    /// <summary>
    /// Runs once before first use; names and dependencies are set before initializeTypeInfo, and
    /// tag names are registered only after the type info exists.
    /// </summary>
    static Units()   {
        setNames(Type.GetType(_TYPE_NAME), new string[] {_TAG_NAME, "Units"});

        setDependencies(Type.GetType(_TYPE_NAME),
                        s_typeElements);

        initializeTypeInfo(_TYPE_NAME, _TAG_NAME, 
                           s_memberCount, 
                           s_vectorCount, s_typeElements,
                           false);

        // TAG_NAME registrations
        registerTagName(_TYPE_NAME, TAG_unit, m_unit, -1, -1);
        // The two -1 arguments are given the same for both tags, as neither member is a vector.
        registerTagName(_TYPE_NAME, TAG_unitDescription, m_unitDescription, -1, -1);
    }

    ///<summary>
    ///initialize the class
    ///</summary>
    ///<returns>the type representing this class</returns>
    public static Type initializeClass()
    {
        // Calling this forces the static constructor to run, so the type is registered before the
        // adapter needs it.
        return Type.GetType(_TYPE_NAME);
    }
}


///<summary>
///A iterator encapsulation class for iterating objects of the type Units.
///</summary>

[ClassInterface(ClassInterfaceType.AutoDual)]
public class UnitsIterator
{
    private Iterator m_impl;

    ///<summary>
    ///Create an iterator encapsulation.
    ///</summary>
    ///<param name="pImpl">the iterator implementation</param>
    public UnitsIterator(Iterator pImpl)
    {
        m_impl= pImpl;
    }

    ///<summary>
    ///See if there are more rows in the result.
    ///</summary>
    ///<returns>true if there are more rows</returns>
    public Boolean hasMoreElements()
    {
        return( m_impl.hasMoreElements() );
    }

    ///<summary>
    ///Get the next element
    ///</summary>
    ///<returns>the next element</returns>
    public Units nextElement()
    {
        // Wraps each raw row as a Units; calling this when hasMoreElements is false is left to the
        // underlying iterator.
        return new Units( m_impl.nextElement());
    }

    ///<summary>
    ///Set the fetch size
    ///</summary>
    ///<param name="iSize">the fetch size</param>
    public void setFetchSize( int iSize )
    {
        // Passed straight to the underlying iterator; this wrapper adds no check of its own.
        m_impl.setFetchSize( iSize );
    }
}
