using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using FreeSql;

namespace ICRHandle
{
    /// <summary>
    /// 数据库管理: one SQLite file. Tables are created from the entities on first use.
    /// </summary>
    public class DBManager
    {
        public DBManager(string fileName)
        {
            FileName = fileName;
            Instance = new FreeSqlBuilder()
                .UseConnectionString(DataType.Sqlite, $"Data Source={fileName}")
                .Build();
        }

        public string FileName { get; }

        public IFreeSql Instance { get; }

        /// <summary>
        /// where is an SQL condition (empty for every row).
        /// </summary>
        public List<T> Select<T>(string where = "") where T : class
        {
            return Instance.Select<T>().Where(where).ToList();
        }

        public List<T> Select<T>(Expression<Func<T, bool>> where) where T : class
        {
            return Instance.Select<T>().Where(where).ToList();
        }

        public int Insert<T>(T entity) where T : class
        {
            return Instance.Insert(entity).ExecuteAffrows();
        }

        public int Insert<T>(List<T> entities) where T : class
        {
            return Instance.Insert<T>(entities).ExecuteAffrows();
        }

        /// <summary>
        /// Writes every column of entity to the rows whose columns equal the properties of key,
        /// for example new { entity.Id }.
        /// </summary>
        public int Update<T>(T entity, object key) where T : class
        {
            string where = string.Join(" AND ", key.GetType().GetProperties().Select(p => $"\"{p.Name}\" = @{p.Name}"));
            return Instance.Update<T>().SetSource(entity).Where(where, key).ExecuteAffrows();
        }

        public int Delete<T>(Expression<Func<T, bool>> where) where T : class
        {
            return Instance.Delete<T>().Where(where).ExecuteAffrows();
        }

        public int DeleteAll<T>() where T : class
        {
            return Instance.Delete<T>().Where("1 = 1").ExecuteAffrows();
        }
    }
}
