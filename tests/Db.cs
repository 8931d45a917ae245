/*
 * Gives the database tests one connection string and three helpers that run SQL with positional
 * parameters. xUnit builds the collection fixture once, so the schema is rebuilt before the first
 * test in the "db" collection.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using NetErpDll;
using Xunit;

/// <summary>The tests' own database (setting "ErpDb"): every test that needs it runs in this one collection, one at a time.</summary>
[CollectionDefinition("db")]
public class DbCollection : ICollectionFixture<DbCollection>
{
    public DbCollection()
    {
        Db.Reset();
    }
}

public static class Db
{
    /// <summary>
    /// Read when Db is first used, so a missing ErpDb entry makes that first use throw.
    /// </summary>
    public static readonly string ConnString = ConfigurationManager.ConnectionStrings["ErpDb"].ConnectionString;

    /// <summary>Drops every table, then lets ErpDll create them all.</summary>
    public static void Reset()
    {
        foreach (DataRow r in Table("select TABLE_NAME from information_schema.TABLES where TABLE_SCHEMA=database()").Rows)
            Exec("drop table `" + r[0] + "`");
        new ErpDll().UpdateTables();
    }

    public static void Exec(string sql, params object[] values)
    {
        using (var conn = new SqlConnection(ConnString))
        {
            conn.Open();
            var cmd = new SqlCommand(sql, conn);
            // Values bind by position as @p0, @p1 and so on, so the SQL must use exactly those
            // names.
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
            cmd.ExecuteNonQuery();
        }
    }

    public static DataTable Table(string sql, params object[] values)
    {
        // The connection is left closed here because the adapter's Fill opens it and closes it
        // again.
        var cmd = new SqlCommand(sql, new SqlConnection(ConnString));
        for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
        var dt = new DataTable();
        new SqlDataAdapter(cmd).Fill(dt);
        return dt;
    }

    public static object Scalar(string sql, params object[] values)
    {
        var dt = Table(sql, values);
        // Null only when there are no rows; a NULL first cell comes back as DBNull.
        return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
    }
}
