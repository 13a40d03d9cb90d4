/*
 * Gives typed access to one business object with five members, tbln, dalo, sdel, supd and _compnr,
 * and a wrapper for iterating over such objects. The static constructor registers the type name,
 * the member count and one tag per member index with the base class before any instance exists.
 * Each member has a get, has and set method that pass the same index, plus a TypeCode, to the base
 * class. MappingIterator wraps an Iterator and turns each element it yields into a Mapping.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

[ClassInterface(ClassInterfaceType.AutoDual)]
public class Mapping : BusinessObject
{
  /// <summary>
  /// Set in the static constructor and registered together with "Mapping" as the names of this
  /// type.
  /// </summary>
  public static readonly string _TAG_NAME;
  private static readonly string _TYPE_NAME;

  private static readonly string TAG_TableName = "tbln";
  private static readonly string TAG_dalo = "dalo";
  private static readonly string TAG_sdel = "sdel";
  private static readonly string TAG_supd = "supd";
  private static readonly string TAG__compnr = "_compnr";


  /// <summary>
  /// Member indexes 0 to 4, shared by the accessors and registerTagName; they must stay distinct
  /// and below s_memberCount.
  /// </summary>
  private static readonly int m_TableName = 0;
  private static readonly int m_dalo = 1;
  private static readonly int m_sdel = 2;
  private static readonly int m_supd = 3;
  private static readonly int m__compnr = 4;
  

  private static readonly int s_memberCount = 5;
  private static readonly int s_vectorCount = 0;
  private static readonly int s_typeCount = 0;
  private static readonly Type[] s_typeElements = new Type[s_typeCount];

  /// <summary>
  /// _TYPE_NAME is already set here, because C# runs the static constructor before any instance
  /// constructor.
  /// </summary>
  public Mapping() : base(_TYPE_NAME)
  {
  }

  /// <summary>
  /// Wraps an object the framework already holds, as MappingIterator and MappingManager do with
  /// query results.
  /// </summary>
  public Mapping(BusinessObject bo) : base(bo)
  {
  }

  public string getTableName()
  {
    return (string)getPrimalMember(TypeCode.String, m_TableName, null, true  /* failOnError */);
  }

  public bool hasTableName()
  {
    return hasMember(m_TableName);
  }

  public void setTableName(string p_TableName)
  {
    setPrimalMember(TypeCode.String, m_TableName, p_TableName, TAG_TableName, true /* append */ );
  }

  public byte getDalo()
  {
    // The unboxing cast throws if getPrimalMember returns null, whereas the string getters would
    // just return null.
    return (byte)getPrimalMember(TypeCode.Byte, m_dalo, null, true  /* failOnError */);
  }

  public bool hasDalo()
  {
    return hasMember(m_dalo);
  }

  public void setDalo(byte p_dalo)
  {
    setPrimalMember(TypeCode.Byte, m_dalo, p_dalo, TAG_dalo, true /* append */ );
  }

  public string getSdel()
  {
    return (string)getPrimalMember(TypeCode.String, m_sdel, null, true  /* failOnError */);
  }

  public bool hasSdel()
  {
    return hasMember(m_sdel);
  }

  public void setSdel(string p_sdel)
  {
    setPrimalMember(TypeCode.String, m_sdel, p_sdel, TAG_sdel, true /* append */ );
  }

  public string getSupd()
  {
    return (string)getPrimalMember(TypeCode.String, m_supd, null, true  /* failOnError */);
  }

  public bool hasSupd()
  {
    return hasMember(m_supd);
  }

  public void setSupd(string p_supd)
  {
    setPrimalMember(TypeCode.String, m_supd, p_supd, TAG_supd, true /* append */ );
  }

  public System.Int16 get_compnr()
  {
    return (System.Int16)getPrimalMember(TypeCode.Int16, m__compnr, null, true  /* failOnError */);
  }

  public bool has_compnr()
  {
    return hasMember(m__compnr);
  }

  public void set_compnr(System.Int16 p__compnr)
  {
    setPrimalMember(TypeCode.Int16, m__compnr, p__compnr, TAG__compnr, true /* append */ );
  }

  /// <summary>
  /// Reading _TYPE_NAME forces the static constructor to run, so registration is finished before
  /// the Type is returned.
  /// </summary>
  public static Type initializeClass()
  {
    return Type.GetType(_TYPE_NAME);
  }

  /// <summary>
  /// Static field initializers run before this body, so the TAG_ and m_ values are set when they
  /// are registered.
  /// </summary>
  static Mapping()
  {
    _TAG_NAME  = "ttadv889";
    // Type.GetType with a bare name searches only the calling assembly and the core library, and
    // yields null if the name is not found there.
    _TYPE_NAME = Type.GetType("Mapping").AssemblyQualifiedName;
    setNames( Type.GetType(_TYPE_NAME), new string[] { _TAG_NAME, "Mapping" } );

    setDependencies( Type.GetType(_TYPE_NAME), s_typeElements );

    initializeTypeInfo(_TYPE_NAME,
                       _TAG_NAME,
                       s_memberCount,
                       s_vectorCount,
                       s_typeElements,
                       false /* hidden */ );

    registerTagName(_TYPE_NAME, TAG_TableName , m_TableName, -1, -1);
    registerTagName(_TYPE_NAME, TAG_dalo      , m_dalo     , -1, -1);
    registerTagName(_TYPE_NAME, TAG_sdel      , m_sdel     , -1, -1);
    registerTagName(_TYPE_NAME, TAG_supd      , m_supd     , -1, -1);
    registerTagName(_TYPE_NAME, TAG__compnr   , m__compnr  , -1, -1);
  }
}

[ClassInterface(ClassInterfaceType.AutoDual)]
public class MappingIterator
{
  private Iterator m_impl;

  public MappingIterator(Iterator pImpl)
  {
    m_impl = pImpl;
  }

  public bool hasMoreElements()
  {
    return m_impl.hasMoreElements();
  }

  public Mapping nextElement()
  {
    // Every call allocates a new Mapping around the next raw element.
    return new Mapping(m_impl.nextElement());
  }

  public void setFetchSize(int iSize)
  {
    m_impl.setFetchSize(iSize);
  }
}
