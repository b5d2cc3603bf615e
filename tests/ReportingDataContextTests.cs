/*
 * Checks ReportingDataContext's mapping on the dbo database. Rows are seeded over one open
 * connection, and that session is then switched to MSSQL mode before the context queries it. The
 * assertions cover finding a run by hostname, its availability collection, its single
 * system_information row, and how assigning a run sets a row's foreign key.
 */
using System.Configuration;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;

namespace ReportDataAccess.Tests
{
    /// <summary>
    /// Queries the DBReport tables through ReportingDataContext on MariaDB in MSSQL mode, the
    /// stand-in for SQL Server: db/dbreport.sql in the database dbo.
    /// </summary>
    public class ReportingDataContextTests
    {
        /// <summary>
        /// Runs on the caller's open connection rather than opening its own, so the later sql_mode
        /// change applies to the same session the context uses.
        /// </summary>
        static int Execute(MySqlConnection connection, string sql, params object[] values)
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            command.ExecuteNonQuery();
            return (int)command.LastInsertedId;
        }

        [Fact]
        public void QueriesARunByHostnameWithItsAvailabilities()
        {
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(
                ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString) { Database = "dbo" };
            using (MySqlConnection connection = new MySqlConnection(builder.ConnectionString))
            {
                connection.Open();
                Execute(connection, "TRUNCATE server_monitoring; DELETE FROM server_availability; TRUNCATE system_information");
                string insertRun = "INSERT INTO server_monitoring (server_id, monitoring_date, monitoring_time, hostname) VALUES (7, '2026-03-01', '10:00:00', @p0)";
                string insertItem = "INSERT INTO server_availability (monitoring_id, server_type, server_status) VALUES (@p0, @p1, @p2)";
                int alpha = Execute(connection, insertRun, "alpha");
                int beta = Execute(connection, insertRun, "beta");
                Execute(connection, insertItem, alpha, "web", "on");
                Execute(connection, insertItem, alpha, "db", "off");
                Execute(connection, insertItem, beta, "web", "off");
                // Each row's id is the other run's monitoring_id.
                Execute(connection, "INSERT INTO system_information (monitoring_id, item_name, item_value) VALUES (@p0, 'os', 'Other'), (@p1, 'os', 'Debian')",
                    beta, alpha);
                Execute(connection, "SET sql_mode='MSSQL'");

                using (ReportingDataContext context = new ReportingDataContext(connection))
                {
                    // Single throws unless exactly one run is named alpha.
                    server_monitoring run = context.server_monitorings.Where(m => m.hostname == "alpha").Single();

                    Assert.Equal(alpha, run.monitoring_id);
                    // Beta's web=off item must not appear among alpha's availabilities.
                    Assert.Equal(new[] { "db=off", "web=on" },
                        run.server_availabilities.Select(a => a.server_type + "=" + a.server_status).OrderBy(s => s));
                    // Alpha's row is matched by monitoring_id rather than by id, so Debian is
                    // expected and not Other.
                    Assert.Equal("Debian", run.system_information.item_value);

                    system_information info = new system_information { id = 9 };
                    info.server_monitoring = run;
                    // Assigning the run fills monitoring_id from it, while the given id of 9 stays
                    // as it was.
                    Assert.Equal(new int?[] { 9, alpha }, new int?[] { info.id, info.monitoring_id });
                }
            }
        }
    }
}
