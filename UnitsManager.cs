using System;
using System.Runtime.InteropServices;
using OpenWorld.Adapter.Boi;

///<summary>
///A business object manager for
///business objects of type 
///Units
///The manager encapsulates the 
///specific queries for the type.
///</summary>
[ClassInterface(ClassInterfaceType.AutoDual)]
public class UnitsManager : BusinessObjectManager
{
    /// <summary>
    /// Lists the types this manager returns; getBusinessObjectTypes hands this array out.
    /// </summary>
    private static Type [] s_businessObjectTypes = {
        typeof(Units) 
    };

    private static BaanSqlQuerySpec s_bsq_show;
    private static BaanSqlQuerySpec s_bsq_list;

    #region Constructor

    ///<summary>
    ///Create a new UnitsManager.
    ///</summary>
    public UnitsManager(): base() 
    {
    }
    #endregion

    #region Query methods

    ///<summary>
    ///Returns the result of the 'show' query.
    ///get information about unit</summary>
    ///<param name= " p_unit ">to key</param>
    public Units show(
    String p_unit )
    {
        // Argument order must match the parameter specs set in the static constructor.
        object[] argl= { p_unit };

        BusinessObject bo= baanSqlQueryBusinessObject( s_bsq_show,argl );
        // A null result means no row matched the key and is passed on as null, not as an empty
        // Units.
        return bo == null? null: new Units(bo);
    }

    ///<summary>
    ///Adds the 'show' query to the query batch. 
    /// This query is executed when the batch is executed.
    ///get information about unit</summary>
    ///<param name= " p_unit ">to key</param>
    public void addShow(
    String p_unit )
    {
        object[] argl= { p_unit };

        // Only queues the query; nothing comes back until the batch runs.
        addBaanSqlQuery( s_bsq_show,argl );
    }
    ///<summary>
    ///Returns a newly created UnitsIterator iterating 
    /// the result of the 'list' query.
    ///get information about units</summary>
    public UnitsIterator list(
    String p_fromUnit, 
    String p_toUnit )
    {
        // The range is given as from then to, in the same order as fromUnit and toUnit in the
        // query spec.
        object[] argl= { p_fromUnit, p_toUnit };

        // The query runs and rows are read through the returned iterator, not loaded at once.
        return new UnitsIterator( baanSqlQueryIterator( s_bsq_list,argl ));
    }

    ///<summary>
    ///Adds the 'list' query to the query batch. 
    /// This query is executed when the batch is executed.
    ///get information about units</summary>
    public void addList(
    String p_fromUnit, 
    String p_toUnit )
    {
        object[] argl= { p_fromUnit, p_toUnit };

        addBaanSqlQuery( s_bsq_list,argl );
    }

    #endregion

    /// <summary>
    /// Query specs are built once and shared by every manager instance.
    /// </summary>
    static UnitsManager()   {
        BaanSqlQueryLayoutSpec q_layoutSpec= null;

        #region show Query plan
        s_bsq_show = new BaanSqlQuerySpec
        (
          "SELECT  tcmcs001.cuni, tcmcs001.dsca" +
          "              FROM    tcmcs001" +
          "              WHERE   tcmcs001._index1= {:unit}",
          "show",
          q_layoutSpec,
          typeof(Units)
        );

        // Each parameter binds a {:name} placeholder and takes its type from column cuni.
        BaanSqlQueryParameterSpec[] q_show_pl=
        {
           new BaanSqlQueryParameterSpec
          (
            "unit",
            "string",
            "tcmcs001.cuni" 
          )
        };
        s_bsq_show.setParameters( q_show_pl );
        #endregion
        // Reset so the list query gets no layout, the same as show.
        q_layoutSpec= null;

        #region list Query plan
        s_bsq_list = new BaanSqlQuerySpec
        (
          "SELECT  tcmcs001.cuni, tcmcs001.dsca" +
          "              FROM    tcmcs001" +
          "              WHERE   tcmcs001._index1 inrange {:fromUnit} and {:toUnit}",
          "list",
          q_layoutSpec,
          typeof(Units)
        );

        BaanSqlQueryParameterSpec[] q_list_pl=
        {
           new BaanSqlQueryParameterSpec
          (
            "fromUnit",
            "string",
            "tcmcs001.cuni" 
          ),
           new BaanSqlQueryParameterSpec
          (
            "toUnit",
            "string",
            "tcmcs001.cuni" 
          )
        };
        s_bsq_list.setParameters( q_list_pl );
        #endregion
    }

    ///<summary>
    ///Get the types of business objects that are managed by this manager
    ///solvable at the server side
    ///</summary>
    ///<returns>array of types</returns>
    protected override Type[] getBusinessObjectTypes()
    {
        // Makes sure Units is registered before its type is returned to the caller.
        Units.initializeClass();
        return s_businessObjectTypes;
    }
}
