// Stand-in for FreeSql (ORM, not served by any registry here): the SQLite engine behind IFreeSql.
// Each entity maps to one table ([Table] name, one column per public property, [Column(IsPrimary)]
// as the key), created on first use. Every value reaches SQLite as a parameter.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using FreeSql.DataAnnotations;
using Mono.Data.Sqlite;

namespace FreeSql
{
    internal class TableInfo
    {
        public string Name;
        public PropertyInfo[] Columns;

        public static TableInfo Get(Type type)
        {
            return new TableInfo
            {
                Name = type.GetCustomAttribute<TableAttribute>()?.Name ?? type.Name,
                Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite).ToArray()
            };
        }
    }

    internal class SqliteFreeSql : IFreeSql
    {
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss.fffffff";
        private readonly string connectionString;
        private readonly object sync = new object();
        private readonly Dictionary<Type, TableInfo> tables = new Dictionary<Type, TableInfo>();

        public SqliteFreeSql(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public ISelect<T1> Select<T1>() where T1 : class => new Select1<T1>(this);
        public ISelect<T1, T2> Select<T1, T2>() where T1 : class where T2 : class => new Select2<T1, T2>(this);
        public IInsert<T1> Insert<T1>(T1 source) where T1 : class => new Insert<T1>(this, new[] { source });
        public IInsert<T1> Insert<T1>(IEnumerable<T1> source) where T1 : class => new Insert<T1>(this, source);
        public IUpdate<T1> Update<T1>() where T1 : class => new Update<T1>(this);
        public IDelete<T1> Delete<T1>() where T1 : class => new Delete<T1>(this);
        /// <summary>
        /// Nothing is released here, unlike FreeSql, whose Dispose frees its connection pool; here
        /// each statement opens and closes its own connection.
        /// </summary>
        public void Dispose() { }

        /// <summary>The table of an entity; created in the database the first time it is used.</summary>
        internal TableInfo Table(Type type)
        {
            lock (sync)
            {
                if (tables.TryGetValue(type, out var table))
                    return table;
                table = TableInfo.Get(type);
                var columns = table.Columns.Select(p => $"\"{p.Name}\" {SqlType(p.PropertyType)}"
                    + (p.GetCustomAttribute<ColumnAttribute>()?.IsPrimary == true ? " PRIMARY KEY" : ""));
                // A table that already exists is left as it is, so a property added later gets no
                // column. FreeSql with automatic structure sync adds the missing columns, and
                // without that sync it creates no table at all.
                Execute($"CREATE TABLE IF NOT EXISTS \"{table.Name}\" ({string.Join(", ", columns)})", new List<object>());
                tables[type] = table;
                return table;
            }
        }

        private static string SqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(bool) || type == typeof(int) || type == typeof(long) || type.IsEnum)
                return "INTEGER";
            if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
                return "REAL";
            return "TEXT";
        }

        /// <summary>The value as SQLite stores it.</summary>
        internal static object ToDb(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case bool b: return b ? 1 : 0;
                case DateTime d: return d.ToString(DateFormat, CultureInfo.InvariantCulture);
                case Enum e: return Convert.ToInt64(e);
                case string _: case int _: case long _: case double _: return value;
                case float _: case decimal _: return Convert.ToDouble(value);
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        internal static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(DateTime))
                return DateTime.ParseExact(Convert.ToString(value, CultureInfo.InvariantCulture), DateFormat, CultureInfo.InvariantCulture);
            if (type == typeof(bool))
                return Convert.ToInt64(value) != 0;
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt64(value));
            if (type == typeof(object))
                return value;
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        private SqliteCommand Command(SqliteConnection connection, string sql, IList<object> parameters)
        {
            var command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < parameters.Count; i++)
                command.Parameters.AddWithValue("@p" + i, parameters[i]);
            return command;
        }

        private T Run<T>(string sql, IList<object> parameters, Func<SqliteCommand, T> run)
        {
            lock (sync)
            {
                using (var connection = new SqliteConnection(connectionString))
                {
                    connection.Open();
                    using (var command = Command(connection, sql, parameters))
                        return run(command);
                }
            }
        }

        internal int Execute(string sql, IList<object> parameters) => Run(sql, parameters, c => c.ExecuteNonQuery());

        /// <summary>Runs several statements in one transaction and returns the rows they changed.</summary>
        internal int ExecuteBatch(string sql, IEnumerable<IList<object>> rows)
        {
            lock (sync)
            {
                using (var connection = new SqliteConnection(connectionString))
                {
                    connection.Open();
                    using (var transaction = connection.BeginTransaction())
                    {
                        int count = 0;
                        foreach (var row in rows)
                        {
                            using (var command = Command(connection, sql, row))
                                count += command.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        return count;
                    }
                }
            }
        }

        internal object Scalar(string sql, IList<object> parameters) => Run(sql, parameters, c => c.ExecuteScalar());

        /// <summary>Reads each row as one entity per table, the columns of table i prefixed "t{i}_".</summary>
        internal List<object[]> Query(string sql, IList<object> parameters, params Type[] types)
        {
            return Run(sql, parameters, command =>
            {
                var result = new List<object[]>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new object[types.Length];
                        for (int t = 0; t < types.Length; t++)
                        {
                            var table = Table(types[t]);
                            int key = reader.GetOrdinal($"t{t}_{table.Columns[0].Name}");
                            if (reader.IsDBNull(key) && types.Length > 1 && t > 0 && AllNull(reader, table, t))
                                continue;
                            var entity = Activator.CreateInstance(types[t]);
                            foreach (var column in table.Columns)
                                column.SetValue(entity, FromDb(reader[$"t{t}_{column.Name}"], column.PropertyType));
                            row[t] = entity;
                        }
                        result.Add(row);
                    }
                }
                return result;
            });
        }

        private static bool AllNull(SqliteDataReader reader, TableInfo table, int t)
        {
            return table.Columns.All(c => reader.IsDBNull(reader.GetOrdinal($"t{t}_{c.Name}")));
        }

        internal static string ColumnList(TableInfo table, int t)
        {
            return string.Join(", ", table.Columns.Select(c => $"t{t}.\"{c.Name}\" AS \"t{t}_{c.Name}\""));
        }
    }
}
