/*
 * Runs each wrapper as a MariaDB CALL: Command builds the statement from the caller's method name
 * and arguments, Query maps rows onto properties, and Execute runs writes. Out values travel in
 * session variables named @o plus the argument index. ReadOutValues reads them back on the same
 * connection before the finally block closes it, since those variables vanish with the connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using MySqlConnector;

namespace mCourier_DAL
{
    // The data layer: each procedure of the model runs as CALL name(...) on MariaDB; as in Entity Framework,
    // the connection is opened for each call and closed after it.
    public partial class mCourierEntities : DbContext
    {
        static string ConnectionString => ConfigurationManager.ConnectionStrings["mCourierEntities"]?.ConnectionString
            ?? "Server=localhost;Database=mCourier;User ID=mcourier;Password=mcourier;AllowUserVariables=True";

        public mCourierEntities() : base(new MySqlConnection(ConnectionString), true) { }

        DbCommand Command(string name, object[] parameters)
        {
            var connection = Database.Connection;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();
            var command = connection.CreateCommand();
            if (Database.CommandTimeout.HasValue) command.CommandTimeout = Database.CommandTimeout.Value;
            var names = new List<string>();
            for (int i = 0; i < parameters.Length; i++)
            {
                // For ("x", outParam, null) the text becomes CALL name(@p0, @o1, @p2), and the
                // null is sent as DBNull.
                if (parameters[i] is ObjectParameter) { names.Add("@o" + i); continue; }
                var parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = parameters[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
                names.Add(parameter.ParameterName);
            }
            command.CommandText = "CALL " + name + "(" + string.Join(", ", names) + ")";
            return command;
        }

        void ReadOutValues(object[] parameters)
        {
            for (int i = 0; i < parameters.Length; i++)
            {
                if (!(parameters[i] is ObjectParameter outValue)) continue;
                using (var command = Command("", new object[0]))
                {
                    command.CommandText = "SELECT @o" + i;
                    var value = command.ExecuteScalar();
                    // NULL gives null; other values are converted to the parameter's declared
                    // type, so a long 5 becomes int 5.
                    outValue.Value = value == null || value is DBNull ? null : Convert.ChangeType(value, outValue.ParameterType);
                }
            }
        }

        protected List<T> Query<T>(object[] parameters, [CallerMemberName] string name = null) where T : new()
        {
            var rows = new List<T>();
            try
            {
                using (var command = Command(name, parameters))
                using (var reader = command.ExecuteReader())
                {
                    // Property lookup ignores case and includes inherited properties. Two
                    // properties of T whose names differ only by case would make GetProperty
                    // throw.
                    var properties = Enumerable.Range(0, reader.FieldCount)
                        .Select(i => typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)).ToArray();
                    while (reader.Read())
                    {
                        var row = new T();
                        for (int i = 0; i < properties.Length; i++)
                        {
                            // Unmatched columns and NULLs keep the property's default. Other
                            // values convert to the underlying non-nullable type, since
                            // Convert.ChangeType cannot target Nullable types.
                            if (properties[i] == null || reader.IsDBNull(i)) continue;
                            var type = Nullable.GetUnderlyingType(properties[i].PropertyType) ?? properties[i].PropertyType;
                            properties[i].SetValue(row, Convert.ChangeType(reader.GetValue(i), type));
                        }
                        rows.Add(row);
                    }
                }
                // Runs only after the reader is disposed, because the connection cannot run a
                // second command while a reader is open.
                ReadOutValues(parameters);
            }
            finally { Database.Connection.Close(); }
            return rows;
        }

        protected int Execute(object[] parameters, [CallerMemberName] string name = null)
        {
            int count;
            try
            {
                using (var command = Command(name, parameters)) count = command.ExecuteNonQuery();
                ReadOutValues(parameters);
            }
            finally { Database.Connection.Close(); }
            return count;
        }

        /// <summary>
        /// Discards the count, so callers get -1 whether or not any rows changed.
        /// </summary>
        protected int ExecuteNoCount(object[] parameters, [CallerMemberName] string name = null)
        {
            Execute(parameters, name);
            return -1;
        }
    }
}
