/*
 * Runs SQL against SQLite, opening and disposing one connection per call. Every public method goes
 * through Open, then CreateCommand to bind the DTParams entries as @-named parameters, then a
 * single execute. ToType turns database values into the requested CLR types, both for scalars and
 * for mapped rows. ConnectionString is static and shared by all instances, so it must be set
 * before the first call.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.Sqlite;

namespace NwndSpWaAPI
{
    /// <summary>
    /// Runs SQL on the Northwind database, with the values of a DTParams as its parameters.
    /// </summary>
    public class Unbound
    {
        /// <summary>
        /// Set once at start-up from the connection string in appsettings.json.
        /// </summary>
        public static string ConnectionString { get; set; }

        public object FetchScalar(string sql)
        {
            // No parameters are bound, and with object as the target ToType hands back the raw
            // value, or null for no row or a NULL.
            return FetchScalar<object>(sql, null);
        }

        public T FetchScalar<T>(string sql, DTParams dtParams)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, dtParams))
            {
                // ExecuteScalar gives the first column of the first row, and ToType converts it;
                // for example, SQLite's 64-bit COUNT(*) result becomes an int for
                // FetchScalar<int>.
                return (T)ToType(command.ExecuteScalar(), typeof(T));
            }
        }

        /// <summary>
        /// One T a row; each column fills the property of that name, whatever its case.
        /// </summary>
        public List<T> Fetch<T>(string sql, DTParams dtParams) where T : new()
        {
            List<T> list = new List<T>();
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, dtParams))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T item = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        var property = typeof(T).GetProperty(reader.GetName(i),
                            System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase);
                        // When no property matches, ?. skips the whole call, so
                        // property.PropertyType is never read and the column is dropped; a NULL
                        // column sets the property to null.
                        property?.SetValue(item, ToType(reader.GetValue(i), property.PropertyType));
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Runs statements that return no rows; gives the number of rows changed.
        /// </summary>
        public int ExecSql(string sql, DTParams dtParams)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = CreateCommand(connection, sql, dtParams))
            {
                return command.ExecuteNonQuery();
            }
        }

        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection(ConnectionString);
            connection.Open();
            return connection;
        }

        private static SqliteCommand CreateCommand(SqliteConnection connection, string sql, DTParams dtParams)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            // A null dtParams binds nothing. Each key gets an @ prefix, so the entry A becomes @A
            // in the SQL, and a null value is sent as DBNull.
            foreach (KeyValuePair<string, object> param in dtParams ?? new DTParams())
            {
                command.Parameters.AddWithValue("@" + param.Key, param.Value ?? DBNull.Value);
            }
            return command;
        }

        private static object ToType(object value, Type type)
        {
            if (value == null || value == DBNull.Value)
            {
                return null;
            }
            // A Nullable target converts to its underlying type, so an int? property receives an
            // int; an object target keeps the value as read.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            return target == typeof(object) ? value : Convert.ChangeType(value, target);
        }
    }
}
