// Stand-in for FreeSql (ORM, not served by any registry here): select, insert, update and delete.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace FreeSql
{
    internal class Select1<T1> : ISelect<T1> where T1 : class
    {
        private readonly SqliteFreeSql orm;
        private readonly List<string> where = new List<string>();
        private readonly List<object> parameters = new List<object>();
        private int limit = -1;

        public Select1(SqliteFreeSql orm)
        {
            this.orm = orm;
        }

        private SqlExpression Sql(LambdaExpression exp) => new SqlExpression(exp.Parameters, parameters);

        public ISelect<T1> Where(Expression<Func<T1, bool>> exp)
        {
            where.Add(Sql(exp).Translate(exp));
            return this;
        }

        public ISelect<T1> Where(string sql)
        {
            if (!string.IsNullOrWhiteSpace(sql))
                where.Add($"({sql})");
            return this;
        }

        public ISelect<T1> Limit(int limit)
        {
            this.limit = limit;
            return this;
        }

        private string From() => $" FROM \"{orm.Table(typeof(T1)).Name}\" t0"
            + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "");

        public long Count() => Convert.ToInt64(orm.Scalar("SELECT COUNT(*)" + From(), parameters));

        public T1 ToOne() => Read(1).FirstOrDefault();

        public List<T1> ToList() => Read(limit);

        private List<T1> Read(int rows)
        {
            var values = new List<object>(parameters) { rows };
            string sql = $"SELECT {SqliteFreeSql.ColumnList(orm.Table(typeof(T1)), 0)}{From()} LIMIT @p" + parameters.Count;
            return orm.Query(sql, values, typeof(T1)).Select(r => (T1)r[0]).ToList();
        }
    }

    internal class Select2<T1, T2> : ISelect<T1, T2> where T1 : class where T2 : class
    {
        private readonly SqliteFreeSql orm;
        private readonly List<string> joins = new List<string>();
        private readonly List<string> where = new List<string>();
        private readonly List<string> order = new List<string>();
        private readonly List<object> parameters = new List<object>();

        public Select2(SqliteFreeSql orm)
        {
            this.orm = orm;
        }

        private SqlExpression Sql(LambdaExpression exp) => new SqlExpression(exp.Parameters, parameters);

        public ISelect<T1, T2> LeftJoin(Expression<Func<T1, T2, bool>> exp)
        {
            joins.Add($" LEFT JOIN \"{orm.Table(typeof(T2)).Name}\" t1 ON {Sql(exp).Translate(exp)}");
            return this;
        }

        public ISelect<T1, T2> Where(Expression<Func<T1, T2, bool>> exp)
        {
            where.Add(Sql(exp).Translate(exp));
            return this;
        }

        public ISelect<T1, T2> OrderBy<TMember>(Expression<Func<T1, T2, TMember>> column)
        {
            order.Add(Sql(column).Translate(column));
            return this;
        }

        public List<TReturn> ToList<TReturn>(Expression<Func<T1, T2, TReturn>> select)
        {
            // A second table that is not joined is read as a cross join, as FreeSql does.
            string sql = $"SELECT {SqliteFreeSql.ColumnList(orm.Table(typeof(T1)), 0)}, {SqliteFreeSql.ColumnList(orm.Table(typeof(T2)), 1)}"
                + $" FROM \"{orm.Table(typeof(T1)).Name}\" t0"
                + (joins.Count > 0 ? string.Join("", joins) : $", \"{orm.Table(typeof(T2)).Name}\" t1")
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "")
                + (order.Count > 0 ? " ORDER BY " + string.Join(", ", order) : "");
            // Every column of both tables is read, and the select lambda then runs in memory on
            // each pair of entities. FreeSql instead turns that lambda into the SELECT list.
            var map = select.Compile();
            return orm.Query(sql, parameters, typeof(T1), typeof(T2)).Select(r => map((T1)r[0], (T2)r[1])).ToList();
        }
    }

    internal class Insert<T1> : IInsert<T1> where T1 : class
    {
        private readonly SqliteFreeSql orm;
        private readonly List<T1> source;

        public Insert(SqliteFreeSql orm, IEnumerable<T1> source)
        {
            this.orm = orm;
            this.source = source.ToList();
        }

        /// <summary>
        /// Each entity is inserted by its own statement, all inside one transaction, and every
        /// property column is written, the key included. FreeSql builds one multi-row INSERT
        /// instead.
        /// </summary>
        public int ExecuteAffrows()
        {
            var table = orm.Table(typeof(T1));
            string sql = $"INSERT INTO \"{table.Name}\" ({string.Join(", ", table.Columns.Select(c => $"\"{c.Name}\""))})"
                + $" VALUES ({string.Join(", ", table.Columns.Select((c, i) => "@p" + i))})";
            return orm.ExecuteBatch(sql, source.Select(e => (IList<object>)table.Columns.Select(c => SqliteFreeSql.ToDb(c.GetValue(e))).ToList()));
        }
    }

    internal class Update<T1> : IUpdate<T1> where T1 : class
    {
        private readonly SqliteFreeSql orm;
        private readonly List<string> sets = new List<string>();
        private readonly List<string> where = new List<string>();
        private readonly List<object> parameters = new List<object>();

        public Update(SqliteFreeSql orm)
        {
            this.orm = orm;
        }

        private string Parameter(object value)
        {
            parameters.Add(SqliteFreeSql.ToDb(value));
            return "@p" + (parameters.Count - 1);
        }

        public IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> column, TMember value)
        {
            sets.Add($"\"{((MemberExpression)column.Body).Member.Name}\" = {Parameter(value)}");
            return this;
        }

        /// <summary>
        /// Only the SET list is built here, and it includes the key column. FreeSql's SetSource
        /// also adds a condition on the entity's primary key. Here only the Where calls limit which
        /// rows change.
        /// </summary>
        public IUpdate<T1> SetSource(T1 source)
        {
            foreach (var column in orm.Table(typeof(T1)).Columns)
                sets.Add($"\"{column.Name}\" = {Parameter(column.GetValue(source))}");
            return this;
        }

        public IUpdate<T1> Where(Expression<Func<T1, bool>> exp)
        {
            where.Add(new SqlExpression(exp.Parameters, parameters).Translate(exp));
            return this;
        }

        public IUpdate<T1> Where(string sql, object parms)
        {
            foreach (var property in parms?.GetType().GetProperties() ?? new System.Reflection.PropertyInfo[0])
                sql = sql.Replace("@" + property.Name, Parameter(property.GetValue(parms)));
            where.Add($"({sql})");
            return this;
        }

        public int ExecuteAffrows()
        {
            // The conditions use the alias t0 of the table.
            string sql = $"UPDATE \"{orm.Table(typeof(T1)).Name}\" AS t0 SET {string.Join(", ", sets)}"
                + (where.Count > 0 ? " WHERE " + string.Join(" AND ", where) : "");
            return orm.Execute(sql, parameters);
        }
    }

    internal class Delete<T1> : IDelete<T1> where T1 : class
    {
        private readonly SqliteFreeSql orm;
        private readonly List<string> where = new List<string>();
        private readonly List<object> parameters = new List<object>();

        public Delete(SqliteFreeSql orm)
        {
            this.orm = orm;
        }

        public IDelete<T1> Where(Expression<Func<T1, bool>> exp)
        {
            where.Add(new SqlExpression(exp.Parameters, parameters).Translate(exp));
            return this;
        }

        public IDelete<T1> Where(string sql)
        {
            where.Add($"({sql})");
            return this;
        }

        /// <summary>Without a condition nothing is deleted, as FreeSql refuses a bare delete.</summary>
        public int ExecuteAffrows()
        {
            if (where.Count == 0)
                return 0;
            return orm.Execute($"DELETE FROM \"{orm.Table(typeof(T1)).Name}\" AS t0 WHERE {string.Join(" AND ", where)}", parameters);
        }
    }
}
