// Stand-in of the ERP server, which can't be had: its tables in a SQLite file (erp.sql beside this
// file), its query dialect translated to SQLite, and the server functions the managers call by name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace OpenWorld.Adapter.Boi
{
    public static class ErpServer
    {
        private const RegexOptions Keywords = RegexOptions.IgnoreCase;

        private static readonly string s_schema =
            new StreamReader(typeof(ErpServer).Assembly.GetManifestResourceStream("erp.sql")).ReadToEnd();

        // The SQLite file: ERP_DATABASE, else erp.db in the working folder.
        public static string Database { get; set; } = Environment.GetEnvironmentVariable("ERP_DATABASE") ?? "erp.db";

        // Runs a script, as the example and the tests do to put rows in.
        public static void Run(string sql)
        {
            using (SqliteConnection connection = open())
                execute(connection, sql);
        }

        private static SqliteConnection open()
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Database }.ToString());
            connection.Open();
            execute(connection, s_schema);
            return connection;
        }

        private static int execute(SqliteConnection connection, string sql, params object[] values)
        {
            return command(connection, sql, values).ExecuteNonQuery();
        }

        private static SqliteCommand command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, value(values[i]));
            return command;
        }

        private static object value(object value)
        {
            return value is DateTime dateTime ? BusinessObjectManager.DateTime2String(dateTime) : value ?? DBNull.Value;
        }

        internal static List<List<KeyValuePair<string, object>>> Query(string sql, Dictionary<string, object> values)
        {
            var rows = new List<List<KeyValuePair<string, object>>>();
            using (SqliteConnection connection = open())
            {
                SqliteCommand command = connection.CreateCommand();
                command.CommandText = translate(connection, sql);
                foreach (var parameter in values)
                    command.Parameters.AddWithValue(":" + parameter.Key, value(parameter.Value));
                using (SqliteDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                    {
                        var row = new List<KeyValuePair<string, object>>();
                        for (int i = 0; i < reader.FieldCount; i++)
                            if (!reader.IsDBNull(i))
                                row.Add(new KeyValuePair<string, object>(reader.GetName(i), reader.GetValue(i)));
                        rows.Add(row);
                    }
            }
            return rows;
        }

        // The dialect: t._index1 = {a, b} and t._index1 INRANGE {a, b} AND {c, d} compare t's leading
        // key columns as one tuple; x INRANGE :a AND :b is an inclusive range; t.col:alias names an
        // alias; f REFERS TO t joins f to t's key, and with UNREF CLEAR t leaves the FROM list for a
        // LEFT JOIN, so the row stays with t's fields cleared; { } tuples are row values.
        private static string translate(SqliteConnection connection, string sql)
        {
            var cleared = Regex.Matches(sql, @"\s+and\s+(\w+\.\w+)\s+refers\s+to\s+(\w+)\s+unref\s+clear", Keywords);
            string joins = "";
            foreach (Match m in cleared)
            {
                string table = m.Groups[2].Value;
                joins += " LEFT JOIN " + table + " ON " + m.Groups[1].Value + " REFERS TO " + table;
                sql = Regex.Replace(sql.Replace(m.Value, ""), @",\s*" + table + @"\b(?!\.)", "");
            }
            sql = new Regex(@"\s+where\b", Keywords).Replace(sql, joins + " WHERE", 1);
            sql = Regex.Replace(sql, @"(\w+)\._index1\s+inrange\s*\{([^}]*)\}\s*and\s*\{([^}]*)\}",
                m => "(" + key(connection, m.Groups[1].Value, m.Groups[2].Value) + ") BETWEEN (" + m.Groups[2].Value + ") AND (" + m.Groups[3].Value + ")", Keywords);
            sql = Regex.Replace(sql, @"(\w+)\._index1\s*=\s*\{([^}]*)\}",
                m => "(" + key(connection, m.Groups[1].Value, m.Groups[2].Value) + ") = (" + m.Groups[2].Value + ")", Keywords);
            sql = Regex.Replace(sql, @"(\w+\.\w+)\s+refers\s+to\s+(\w+)",
                m => m.Groups[1].Value + " = " + m.Groups[2].Value + "." + keyColumns(connection, m.Groups[2].Value)[0], Keywords);
            sql = Regex.Replace(sql, @"(?<=\w):(\w+)", " AS $1");
            sql = Regex.Replace(sql, @"\binrange\b", "BETWEEN", Keywords);
            return sql.Replace('{', '(').Replace('}', ')');
        }

        // As many of the table's key columns as the tuple has values.
        private static string key(SqliteConnection connection, string table, string tuple)
        {
            return string.Join(", ", keyColumns(connection, table).Take(tuple.Split(',').Length).Select(column => table + "." + column));
        }

        private static List<string> keyColumns(SqliteConnection connection, string table)
        {
            var columns = new List<string>();
            using (SqliteDataReader reader = command(connection, "SELECT name FROM pragma_table_info(@p0) WHERE pk > 0 ORDER BY pk", new object[] { table }).ExecuteReader())
                while (reader.Read())
                    columns.Add(reader.GetString(0));
            return columns;
        }

        // Runs a server function: 0 when done; 1 when it refuses, and then nothing is changed.
        internal static int Call(string function, object[] inputs, Dictionary<string, object> outputs)
        {
            using (SqliteConnection connection = open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                int result;
                try
                {
                    result = call(connection, function, inputs, outputs);
                }
                catch (SqliteException e) when (e.SqliteErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT)
                {
                    result = 1;
                }
                if (result == 0)
                    transaction.Commit();
                return result;
            }
        }

        private static int call(SqliteConnection connection, string function, object[] inputs, Dictionary<string, object> outputs)
        {
            switch (function)
            {
                case "danchboi.retrieve.subscribe":
                    execute(connection, "INSERT INTO danch320 (subs, dsca, timo) VALUES (@p0, @p1, @p2)", inputs[0], inputs[1], inputs[2]);
                    foreach (object store in ((BusinessObject)inputs[3]).elements("stor"))
                        execute(connection, "INSERT INTO danch325 (subs, stor) VALUES (@p0, @p1)", inputs[0], store);
                    return 0;
                case "danchboi.retrieve.unsubscribe":
                    if (execute(connection, "DELETE FROM danch320 WHERE subs = @p0", inputs[0]) == 0)
                        return 1;
                    execute(connection, "DELETE FROM danch325 WHERE subs = @p0; DELETE FROM danch330 WHERE subs = @p0", inputs[0]);
                    return 0;
                case "danchboi.retrievenewrequest":
                    if (command(connection, "SELECT 1 FROM danch320 WHERE subs = @p0", inputs).ExecuteScalar() == null)
                        return 1;
                    long last = (long)command(connection, "SELECT IFNULL(MAX(rnum), 0) FROM danch330 WHERE subs = @p0", inputs).ExecuteScalar();
                    string now = BusinessObjectManager.DateTime2String(DateTime.Now);
                    execute(connection, "INSERT INTO danch330 (subs, rnum, ctfr, ctto) VALUES (@p0, @p1, @p2, @p3)", inputs[0], last + 1, inputs[3], now);
                    outputs["NewRequestNumber"] = last + 1;
                    outputs["NewCommitTimeFrom"] = inputs[3];
                    outputs["NewCommitTimeTo"] = now;
                    outputs["WarningFlag"] = (long)inputs[1] == last ? 0 : 1;
                    return 0;
                case "cpboi.dll0001.insertplannedorders":
                    foreach (BusinessObject order in ((BusinessObject)inputs[0]).elements("cprrp100"))
                    {
                        insert(connection, "cprrp100", order);
                        foreach (BusinessObject line in order.elements("cprrp110"))
                            insert(connection, "cprrp110", line);
                    }
                    return 0;
                case "cpboi.dll0001.deleteallplannedorders":
                    // The stand-in's orders carry no buyer, so inputs 13 and 14 are not applied.
                    const string within = "plnc = @p0 AND type BETWEEN @p1 AND @p2 AND orno BETWEEN @p3 AND @p4 AND item BETWEEN @p5 AND @p6"
                        + " AND pbpl BETWEEN @p7 AND @p8 AND osta BETWEEN @p9 AND @p10 AND cplb BETWEEN @p11 AND @p12";
                    deleteOrders(connection, within, inputs);
                    outputs["PlnOrdErrWrapper"] = BusinessObject.create("PlnOrdErrWrapper");
                    return 0;
                case "cpint.dllcprrp.transfer.confirmed.orders.planned.by.planner":
                    deleteOrders(connection, "osta = 3 AND pbpl = 1", inputs);
                    return 0;
                default:
                    throw new NotSupportedException("no server function " + function);
            }
        }

        // Adds a row of the members that are set, each under its tag.
        private static void insert(SqliteConnection connection, string table, BusinessObject bo)
        {
            var members = bo.values().ToList();
            execute(connection, "INSERT INTO " + table + " (" + string.Join(", ", members.Select(m => "\"" + m.Key + "\""))
                + ") VALUES (" + string.Join(", ", members.Select((m, i) => "@p" + i)) + ")", members.Select(m => m.Value).ToArray());
        }

        // Removes the orders that meet the condition, with their lines.
        private static void deleteOrders(SqliteConnection connection, string condition, object[] values)
        {
            execute(connection, "DELETE FROM cprrp110 WHERE (plnc, orno) IN (SELECT plnc, orno FROM cprrp100 WHERE " + condition + ")", values);
            execute(connection, "DELETE FROM cprrp100 WHERE " + condition, values);
        }
    }
}
