using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mCourier.Tests
{
    // Runs SQL of a test's own against the local database, for rows no business method writes.
    static class Db
    {
        public static object Sql(string sql)
        {
            using (var connection = new MySqlConnection("Server=localhost;Database=mCourier;User ID=mcourier;Password=mcourier"))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }
    }
}
