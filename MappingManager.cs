/*
 * Runs two fixed queries that return Mapping objects: show looks up one row by table name, and
 * list returns the rows whose key lies between two table names. The static constructor builds both
 * query specs once, along with their named parameters. The public methods pass positional value
 * arrays that match those parameters, either running the query at once or handing it to
 * addBaanSqlQuery.
 */
using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;
using BaanSqlQuerySpec = OpenWorld.Adapter.Boi.BusinessObjectManager.BaanSqlQuerySpec;
using BaanSqlQueryLayoutSpec = OpenWorld.Adapter.Boi.BusinessObjectManager.BaanSqlQueryLayoutSpec;
using BaanSqlQueryParameterSpec = OpenWorld.Adapter.Boi.BusinessObjectManager.BaanSqlQueryParameterSpec;

[ClassInterface(ClassInterfaceType.AutoDual)]
public class MappingManager : BusinessObjectManager
{
  private static Type[] s_businessObjectTypes;
  private static BaanSqlQuerySpec s_bsq_show;
  private static BaanSqlQuerySpec s_bsq_list;

  static MappingManager()
  {
    s_businessObjectTypes = new Type[] { Type.GetType("Mapping") };

    {
      BaanSqlQueryLayoutSpec bslSpec = null;
      // Restricts the lookup to _compnr 0 and an exact tbln match; no layout spec is given.
      s_bsq_show = new BusinessObjectManager.BaanSqlQuerySpec("SELECT *             FROM ttadv889             WHERE _compnr = 0 AND tbln = :TableName",
                                          "show",
                                          bslSpec,
                                          Type.GetType("Mapping"));

      // The parameter name must match the :TableName placeholder in the query.
      BaanSqlQueryParameterSpec[] bspSpec = {new BaanSqlQueryParameterSpec( "TableName", "string", "ttadv889.tbln" ) };

      s_bsq_show.setParameters(bspSpec);
    }

    {
      BaanSqlQueryLayoutSpec bslSpec = null;
      // The From and To placeholders bound the _index1 range, again only within _compnr 0.
      s_bsq_list = new BusinessObjectManager.BaanSqlQuerySpec("select * from ttadv889 where ttadv889._compnr = 0 AND ttadv889._index1 inrange {:FromTableName} and {:ToTableName}",
                                          "list",
                                          bslSpec,
                                          Type.GetType("Mapping"));

      BaanSqlQueryParameterSpec[] bspSpec = {new BaanSqlQueryParameterSpec( "FromTableName", "string", "ttadv889.tbln" ) , new BaanSqlQueryParameterSpec( "ToTableName", "string", "ttadv889.tbln" ) };

      s_bsq_list.setParameters(bspSpec);
    }
  }

  public MappingManager() : base()
  {
  }

  public Mapping show(string p_TableName)
  {
    String[] bspValues = {p_TableName};
    BusinessObject bo = baanSqlQueryBusinessObject(s_bsq_show,
                                                   bspValues);
    // A null result means no matching row was found.
    return (bo == null) ? null : new Mapping(bo);
  }

  public void addShow(string p_TableName)
  {
    String[] bspValues = {p_TableName};
    addBaanSqlQuery(s_bsq_show, bspValues);
  }

  public MappingIterator list(string p_FromTableName, string p_ToTableName)
  {
    // The values must be in the same order as the parameter specs, From first and then To.
    String[] bspValues = {p_FromTableName, p_ToTableName};
    return new MappingIterator(baanSqlQueryIterator(s_bsq_list,
                                                    bspValues));
  }

  public void addList(string p_FromTableName, string p_ToTableName)
  {
    String[] bspValues = {p_FromTableName, p_ToTableName};
    addBaanSqlQuery(s_bsq_list, bspValues);
  }

  protected override Type[] getBusinessObjectTypes()
  {
    // Runs Mapping's type registration before its Type is handed to the base class.
    Mapping.initializeClass();
    return s_businessObjectTypes;
  }
}
