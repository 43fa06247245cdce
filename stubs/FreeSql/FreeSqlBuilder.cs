// Stand-in for FreeSql (ORM, not served by any registry here): the builder and the IFreeSql
// entry point, over one SQLite file (Mono.Data.Sqlite).
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace FreeSql
{
    public enum DataType { Sqlite }

    public class FreeSqlBuilder
    {
        private string connectionString;

        /// <summary>
        /// The data type is ignored, unlike FreeSql, where it picks the database provider; Build
        /// always returns the SQLite engine.
        /// </summary>
        public FreeSqlBuilder UseConnectionString(DataType dataType, string connectionString)
        {
            this.connectionString = connectionString;
            return this;
        }

        public IFreeSql Build() => new SqliteFreeSql(connectionString);
    }

    public interface ISelect<T1>
    {
        ISelect<T1> Where(Expression<Func<T1, bool>> exp);
        ISelect<T1> Where(string sql);
        ISelect<T1> Limit(int limit);
        long Count();
        T1 ToOne();
        List<T1> ToList();
    }

    public interface ISelect<T1, T2>
    {
        ISelect<T1, T2> LeftJoin(Expression<Func<T1, T2, bool>> exp);
        ISelect<T1, T2> Where(Expression<Func<T1, T2, bool>> exp);
        ISelect<T1, T2> OrderBy<TMember>(Expression<Func<T1, T2, TMember>> column);
        List<TReturn> ToList<TReturn>(Expression<Func<T1, T2, TReturn>> select);
    }

    public interface IInsert<T1>
    {
        int ExecuteAffrows();
    }

    public interface IUpdate<T1>
    {
        IUpdate<T1> Set<TMember>(Expression<Func<T1, TMember>> column, TMember value);
        /// <summary>Every column is set from the source entity.</summary>
        IUpdate<T1> SetSource(T1 source);
        IUpdate<T1> Where(Expression<Func<T1, bool>> exp);
        /// <summary>An SQL condition whose @names are taken from the properties of parms.</summary>
        IUpdate<T1> Where(string sql, object parms);
        int ExecuteAffrows();
    }

    public interface IDelete<T1>
    {
        IDelete<T1> Where(Expression<Func<T1, bool>> exp);
        IDelete<T1> Where(string sql);
        int ExecuteAffrows();
    }
}

public interface IFreeSql : IDisposable
{
    FreeSql.ISelect<T1> Select<T1>() where T1 : class;
    FreeSql.ISelect<T1, T2> Select<T1, T2>() where T1 : class where T2 : class;
    FreeSql.IInsert<T1> Insert<T1>(T1 source) where T1 : class;
    FreeSql.IInsert<T1> Insert<T1>(IEnumerable<T1> source) where T1 : class;
    FreeSql.IUpdate<T1> Update<T1>() where T1 : class;
    FreeSql.IDelete<T1> Delete<T1>() where T1 : class;
}
