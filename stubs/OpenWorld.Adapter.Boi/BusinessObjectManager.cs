// Replacement of the adapter's manager base (namespace OpenWorld.Adapter.Boi): query and call specs,
// queries run on the ERP server stand-in (ErpServer) with their rows mapped to members by tag, and
// server functions called by name. Arguments no caller gives a meaning (the layout and sub-layout
// flags, the call spec's fourth argument, string lengths) are accepted and change nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace OpenWorld.Adapter.Boi
{
    public abstract class BusinessObjectManager
    {
        public class BaanSqlQuerySpec
        {
            internal string Sql;
            internal Type ResultType;
            internal BaanSqlQueryParameterSpec[] Parameters = new BaanSqlQueryParameterSpec[0];
            public BaanSqlQueryLayoutSpec layoutDef;

            public BaanSqlQuerySpec(string sql, string name, BaanSqlQueryLayoutSpec layout, Type resultType)
            {
                Sql = sql;
                layoutDef = layout;
                ResultType = resultType;
            }

            public void setParameters(BaanSqlQueryParameterSpec[] parameters)
            {
                Parameters = parameters;
            }
        }

        public class BaanSqlQueryParameterSpec
        {
            internal string Name, Type, Column;

            public BaanSqlQueryParameterSpec(string name, string type, string column)
            {
                Name = name;
                Type = type;
                Column = column;
            }
        }

        public class BaanSqlQueryLayoutSpec
        {
            internal string Table;
            internal BaanSqlQuerySubLayoutSpec[] SubLayouts = new BaanSqlQuerySubLayoutSpec[0];

            public BaanSqlQueryLayoutSpec(string table, bool flag)
            {
                Table = table;
            }

            public void setSubLayouts(BaanSqlQuerySubLayoutSpec[] subLayouts)
            {
                SubLayouts = subLayouts;
            }
        }

        public class BaanSqlQuerySubLayoutSpec
        {
            internal BaanSqlQueryLayoutSpec Layout;
            internal BaanSqlQuerySpec Query;

            public BaanSqlQuerySubLayoutSpec(BaanSqlQueryLayoutSpec layout, bool flag1, BaanSqlQuerySpec query, bool flag2, bool flag3)
            {
                Layout = layout;
                Query = query;
            }
        }

        public class BaanDllCallSpec
        {
            internal string Function;
            internal Type ResultType;
            internal BaanDllCallParameterSpec[] Parameters = new BaanDllCallParameterSpec[0];

            public BaanDllCallSpec(string dll, string function, string returnType, object unused, Type resultType)
            {
                Function = function;
                ResultType = resultType;
            }

            public void setParameters(BaanDllCallParameterSpec[] parameters)
            {
                Parameters = parameters ?? new BaanDllCallParameterSpec[0];
            }
        }

        public class BaanDllCallParameterSpec
        {
            internal bool IsBusinessObject;
            internal ScopeValue Scope;
            internal string Name, Type;

            public BaanDllCallParameterSpec(bool isBusinessObject, ScopeValue scope, string name, string type, string length)
            {
                IsBusinessObject = isBusinessObject;
                Scope = scope;
                Name = name;
                Type = type;
            }
        }

        private readonly List<(BaanSqlQuerySpec spec, object[] args)> m_batch = new List<(BaanSqlQuerySpec, object[])>();

        protected abstract Type[] getBusinessObjectTypes();

        protected internal static string DateTime2String(DateTime dateTime)
        {
            return dateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
        }

        protected Iterator baanSqlQueryIterator(BaanSqlQuerySpec spec, object[] args)
        {
            return new Iterator(query(spec, args));
        }

        protected BusinessObject baanSqlQueryBusinessObject(BaanSqlQuerySpec spec, object[] args)
        {
            List<BusinessObject> rows = query(spec, args);
            return rows.Count > 0 ? rows[0] : null;
        }

        protected void addBaanSqlQuery(BaanSqlQuerySpec spec, object[] args)
        {
            m_batch.Add((spec, args));
        }

        public Iterator executeBatch()
        {
            var rows = new List<BusinessObject>();
            foreach (var queued in m_batch)
                rows.AddRange(query(queued.spec, queued.args));
            m_batch.Clear();
            return new Iterator(rows);
        }

        protected BusinessObject baanDllCallBusinessObject(BaanDllCallSpec spec, string[] args, BusinessObject[] objects)
        {
            getBusinessObjectTypes();
            var inputs = new List<object>();
            int arg = 0, obj = 0;
            foreach (BaanDllCallParameterSpec parameter in spec.Parameters)
                if (parameter.Scope != ScopeValue.OUT && parameter.Scope != ScopeValue.OUTPUT)
                    inputs.Add(parameter.IsBusinessObject ? objects[obj++] : typed(args[arg++], parameter.Type));
            var outputs = new Dictionary<string, object>();
            int returnValue = ErpServer.Call(spec.Function, inputs.ToArray(), outputs);
            BusinessObject result = BusinessObject.create(spec.ResultType);
            result.setByTag(spec.Function, returnValue);
            foreach (BaanDllCallParameterSpec parameter in spec.Parameters)
                if ((parameter.Scope == ScopeValue.OUT || parameter.Scope == ScopeValue.OUTPUT) && outputs.TryGetValue(parameter.Name, out object value))
                    result.setByTag(parameter.Name, value);
            return result;
        }

        private List<BusinessObject> query(BaanSqlQuerySpec spec, object[] args)
        {
            getBusinessObjectTypes();
            var values = new Dictionary<string, object>();
            for (int i = 0; i < spec.Parameters.Length && i < args.Length; i++)
                values[spec.Parameters[i].Name] = typed(args[i], spec.Parameters[i].Type);
            return select(spec.Sql, spec.layoutDef, values, () => BusinessObject.create(spec.ResultType));
        }

        // Each row fills a new object; each sub-layout's query then runs for the row and its rows
        // become elements of the vector registered under the sub-layout's table.
        private static List<BusinessObject> select(string sql, BaanSqlQueryLayoutSpec layout, Dictionary<string, object> values, Func<BusinessObject> create)
        {
            var result = new List<BusinessObject>();
            foreach (List<KeyValuePair<string, object>> row in ErpServer.Query(sql, values))
            {
                BusinessObject bo = create();
                foreach (var column in row)
                    bo.setByTag(column.Key, column.Value);
                foreach (BaanSqlQuerySubLayoutSpec sub in layout?.SubLayouts ?? new BaanSqlQuerySubLayoutSpec[0])
                {
                    string subSql = sub.Query.Sql;
                    var subValues = new Dictionary<string, object>();
                    foreach (BaanSqlQueryParameterSpec parameter in sub.Query.Parameters)
                    {
                        string[] column = (parameter.Column ?? "").Split('.');
                        if (column[0] == layout.Table)
                            subValues[parameter.Name] = row.FindLast(c => c.Key == column[1]).Value;
                        else if (values.ContainsKey(parameter.Name))
                            subValues[parameter.Name] = values[parameter.Name];
                        else
                            subSql = Regex.Replace(subSql, ":" + parameter.Name + @"\b", parameter.Column);
                    }
                    foreach (BusinessObject element in select(subSql, sub.Query.layoutDef, subValues, () => bo.createElement(sub.Layout.Table)))
                        bo.setByTag(sub.Layout.Table, element);
                }
                result.Add(bo);
            }
            return result;
        }

        private static object typed(object arg, string type)
        {
            switch (type)
            {
                case "ui1":
                case "i2":
                case "i4":
                case "i8":
                    return Convert.ToInt64(arg, CultureInfo.InvariantCulture);
                default:
                    return arg;
            }
        }
    }
}
