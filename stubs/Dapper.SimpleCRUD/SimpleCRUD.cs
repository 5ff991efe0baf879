// Stand-in for the Dapper.SimpleCRUD package, which the package registry does not serve.
// Written from this project's callers (Zenlerix.DataAccess): only the members they use are here.
// Table = class name, column = property name, key = the [Key] property. SQL Server quoting and
// identity for a SqlConnection, MySQL/MariaDB for any other connection.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;

namespace Dapper
{
    public static class SimpleCRUD
    {
        public static T Get<T>(this IDbConnection connection, object id, IDbTransaction transaction = null)
        {
            return connection.QueryFirstOrDefault<T>(Select<T>(connection) + " where " + KeyMatch(connection, typeof(T)), new { id }, transaction);
        }

        public static IEnumerable<T> GetList<T>(this IDbConnection connection, string conditions, IDbTransaction transaction = null)
        {
            return connection.Query<T>(Select<T>(connection) + " " + conditions, null, transaction);
        }

        public static IEnumerable<T> GetList<T>(this IDbConnection connection, object whereConditions, IDbTransaction transaction = null)
        {
            return connection.Query<T>(Select<T>(connection) + Where(connection, whereConditions), whereConditions, transaction);
        }

        public static int RecordCount<T>(this IDbConnection connection, string conditions, IDbTransaction transaction = null)
        {
            return connection.ExecuteScalar<int>("select count(1) from " + Quote(connection, typeof(T).Name) + " " + conditions, null, transaction);
        }

        /// <summary>
        /// Page pageNumber (from 1) of rowsPerPage rows; orderby is a column list, the key when empty.
        /// </summary>
        public static IEnumerable<T> GetListPaged<T>(this IDbConnection connection, int pageNumber, int rowsPerPage, string conditions, string orderby, IDbTransaction transaction = null)
        {
            string sql = Select<T>(connection) + " " + conditions + " order by " + (string.IsNullOrEmpty(orderby) ? Quote(connection, Key(typeof(T)).Name) : orderby);
            sql += connection is SqlConnection ? " offset @skip rows fetch next @rowsPerPage rows only" : " limit @rowsPerPage offset @skip";
            return connection.Query<T>(sql, new { skip = (pageNumber - 1) * rowsPerPage, rowsPerPage }, transaction);
        }

        /// <summary>
        /// Inserts the entity and returns its key: an int key is left to the database and the new
        /// value returned; an empty Guid key is generated first.
        /// </summary>
        public static TKey Insert<TKey>(this IDbConnection connection, object entity, IDbTransaction transaction = null)
        {
            Type type = entity.GetType();
            PropertyInfo key = Key(type);
            bool generated = key.PropertyType == typeof(int) || key.PropertyType == typeof(long);
            // An empty Guid key gets Guid.NewGuid here, whereas the real Dapper.SimpleCRUD
            // generates a sequential Guid.
            if (key.PropertyType == typeof(Guid) && (Guid)key.GetValue(entity) == Guid.Empty)
                key.SetValue(entity, Guid.NewGuid());
            var columns = Columns(type).Where(p => !(generated && p == key)).ToList();
            string sql = "insert into " + Quote(connection, type.Name) + " (" + string.Join(", ", columns.Select(p => Quote(connection, p.Name)))
                + ") values (" + string.Join(", ", columns.Select(p => "@" + p.Name)) + ")";
            object id;
            if (generated)
                id = Convert.ChangeType(connection.ExecuteScalar(sql + (connection is SqlConnection ? "; select scope_identity()" : "; select last_insert_id()"), entity, transaction), key.PropertyType);
            else
            {
                connection.Execute(sql, entity, transaction);
                id = key.GetValue(entity);
            }
            return id is TKey value ? value : default(TKey);
        }

        public static int Update(this IDbConnection connection, object entity, IDbTransaction transaction = null)
        {
            Type type = entity.GetType();
            PropertyInfo key = Key(type);
            return connection.Execute("update " + Quote(connection, type.Name) + " set "
                + string.Join(", ", Columns(type).Where(p => p != key).Select(p => Quote(connection, p.Name) + " = @" + p.Name))
                + " where " + Quote(connection, key.Name) + " = @" + key.Name, entity, transaction);
        }

        public static int Delete<T>(this IDbConnection connection, object id, IDbTransaction transaction = null)
        {
            return connection.Execute("delete from " + Quote(connection, typeof(T).Name) + " where " + KeyMatch(connection, typeof(T)), new { id }, transaction);
        }

        public static int Delete(this IDbConnection connection, object entity, IDbTransaction transaction = null)
        {
            Type type = entity.GetType();
            PropertyInfo key = Key(type);
            return connection.Execute("delete from " + Quote(connection, type.Name) + " where " + KeyMatch(connection, type), new { id = key.GetValue(entity) }, transaction);
        }

        public static int DeleteList<T>(this IDbConnection connection, object whereConditions, IDbTransaction transaction = null)
        {
            return connection.Execute("delete from " + Quote(connection, typeof(T).Name) + Where(connection, whereConditions), whereConditions, transaction);
        }

        public static int DeleteList<T>(this IDbConnection connection, string conditions, IDbTransaction transaction = null)
        {
            return connection.Execute("delete from " + Quote(connection, typeof(T).Name) + " " + conditions, null, transaction);
        }

        private static string Select<T>(IDbConnection connection)
        {
            return "select * from " + Quote(connection, typeof(T).Name);
        }

        private static string KeyMatch(IDbConnection connection, Type type)
        {
            return Quote(connection, Key(type).Name) + " = @id";
        }

        private static string Where(IDbConnection connection, object whereConditions)
        {
            var names = whereConditions.GetType().GetProperties().Select(p => Quote(connection, p.Name) + " = @" + p.Name).ToList();
            return names.Count == 0 ? "" : " where " + string.Join(" and ", names);
        }

        /// <summary>
        /// Every readable and writable property becomes a column here. The real library skips
        /// [NotMapped] and non-simple-type properties and honours [Table] and [Column] names, which
        /// this stub ignores.
        /// </summary>
        private static IEnumerable<PropertyInfo> Columns(Type type)
        {
            return type.GetProperties().Where(p => p.CanRead && p.CanWrite);
        }

        /// <summary>
        /// Only a [Key] property counts here, and a type without one makes First throw
        /// InvalidOperationException. The real library also takes a property named Id as the key
        /// and throws ArgumentException when there is none.
        /// </summary>
        private static PropertyInfo Key(Type type)
        {
            return Columns(type).First(p => p.IsDefined(typeof(KeyAttribute), true));
        }

        /// <summary>
        /// The dialect follows the connection type here, whereas the real library uses one global
        /// dialect set by SetDialect, SQL Server by default.
        /// </summary>
        private static string Quote(IDbConnection connection, string name)
        {
            return connection is SqlConnection ? "[" + name + "]" : "`" + name + "`";
        }
    }
}
