/*
 * Exercises the ReportMapper reports against the database named by the MYSQLConnectionString
 * configuration entry. xUnit builds a new instance for each test, so the constructor empties the
 * three tables first, and each test then inserts its own rows through Execute and Run, mostly via
 * Seed. WithRun and Hosts turn results into sorted strings, so assertions do not depend on row
 * order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using MySql.Data.MySqlClient;
using Xunit;

namespace ReportDataAccess.Tests
{
    /// <summary>
    /// Runs every ReportMapper report against the local MariaDB, on rows each test inserts
    /// into emptied tables.
    /// </summary>
    public class ReportMapperTests
    {
        static readonly string connectionString =
            ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString;

        public ReportMapperTests()
        {
            Execute("DELETE FROM SERVER_MONITORING");
            Execute("DELETE FROM SERVER_AVAILABILITY");
            Execute("DELETE FROM SYSTEM_INFORMATION");
        }

        static int Execute(string sql, params object[] values)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                MySqlCommand command = new MySqlCommand(sql, connection);
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                command.ExecuteNonQuery();
                return (int)command.LastInsertedId;
            }
        }

        // Inserts a monitoring run and its availability items, given as name, value pairs.
        static int Run(object date, string time, string hostname, params string[] items)
        {
            // date is an object so a test can pass DBNull.Value for a run with no date; every run
            // gets server_id 7, which MonitoringRuns checks.
            int id = Execute("INSERT INTO SERVER_MONITORING (server_id, monitoring_date, monitoring_time, hostname) VALUES (7, @p0, @p1, @p2)",
                date, time, hostname);
            // Items are read in pairs, so an odd count throws IndexOutOfRangeException after the
            // earlier pairs are already inserted.
            for (int i = 0; i < items.Length; i += 2)
                Execute("INSERT INTO SERVER_AVAILABILITY (monitoring_id, item_name, item_value) VALUES (@p0, @p1, @p2)",
                    id, items[i], items[i + 1]);
            return id;
        }

        static void Seed()
        {
            // Four runs: alpha on 03-01 with an extra ping item, beta and gamma on 03-05 at 12:00
            // and 18:00, and delta on 04-02. Each has web_status on and db_status off.
            Run("2026-03-01", "10:00:00", "alpha", "web_status", "on", "db_status", "off", "ping", "on");
            Run("2026-03-05", "12:00:00", "beta", "web_status", "on", "db_status", "off");
            Run("2026-03-05", "18:00:00", "gamma", "web_status", "on", "db_status", "off");
            Run("2026-04-02", "12:00:00", "delta", "web_status", "on", "db_status", "off");
        }

        // An item with the date and hostname of the monitoring run it carries.
        static string[] WithRun(List<server_availability> items)
        {
            return items.Select(a => string.Format("{0} {1:yyyy-MM-dd} {2}={3}", a.server_monitoring.hostname,
                a.server_monitoring.monitoring_date, a.server_type, a.server_status)).OrderBy(s => s).ToArray();
        }

        static string[] Hosts(List<server_monitoring> runs)
        {
            return runs.Select(m => m.hostname).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void OnlineItems()
        {
            Seed();

            // Five on items: alpha's ping and web_status, plus web_status of the other three runs.
            Assert.Equal(new[] { "alpha 2026-03-01 ping=on", "alpha 2026-03-01 web_status=on", "beta 2026-03-05 web_status=on",
                "delta 2026-04-02 web_status=on", "gamma 2026-03-05 web_status=on" },
                WithRun(ReportMapper.GetServerAvailability()));
            // The date range includes both ends: alpha on 03-01 and beta and gamma on 03-05 are
            // kept, while delta on 04-02 is not.
            Assert.Equal(new[] { "alpha 2026-03-01 ping=on", "alpha 2026-03-01 web_status=on", "beta 2026-03-05 web_status=on",
                "gamma 2026-03-05 web_status=on" },
                WithRun(ReportMapper.GetServerAvailabilityByDate("2026-03-01", "2026-03-05")));
            // Only beta, at exactly 12:00, falls between 11:00 and 12:00, so the upper time bound
            // is inclusive; gamma at 18:00 is out.
            Assert.Equal(new[] { "beta 2026-03-05 web_status=on" },
                WithRun(ReportMapper.GetServerAvailabilityByTime("2026-03-05", "11:00:00", "12:00:00")));
        }

        [Fact]
        public void OfflineItems()
        {
            Seed();

            Assert.Equal(new[] { "alpha 2026-03-01 db_status=off", "beta 2026-03-05 db_status=off", "delta 2026-04-02 db_status=off",
                "gamma 2026-03-05 db_status=off" },
                WithRun(ReportMapper.GetOfflineServer()));
            Assert.Equal(new[] { "alpha 2026-03-01 db_status=off", "beta 2026-03-05 db_status=off", "gamma 2026-03-05 db_status=off" },
                WithRun(ReportMapper.GetOfflineServerByDate("2026-03-01", "2026-03-05")));
            Assert.Equal(new[] { "beta 2026-03-05 db_status=off" },
                WithRun(ReportMapper.GetOfflineServerByTime("2026-03-05", "11:00:00", "12:00:00")));
        }

        [Fact]
        public void StatusItemsInBothStates()
        {
            Seed();

            List<server_availability> all = ReportMapper.GetAllAvailability();
            // Eight is web_status plus db_status for each of the four runs, and alpha's ping item
            // is expected to be left out.
            Assert.Equal(8, all.Count);
            Assert.DoesNotContain(all, a => a.server_type == "ping");
            Assert.Equal(new[] { "delta 2026-04-02 db_status=off", "delta 2026-04-02 web_status=on" },
                WithRun(ReportMapper.GetAllAvailabilityByDate("2026-04-01", "2026-04-30")));
        }

        [Fact]
        public void MonitoringRuns()
        {
            Seed();

            List<server_monitoring> all = ReportMapper.GetMonitoringServer();
            Assert.Equal(new[] { "alpha", "beta", "delta", "gamma" }, Hosts(all));
            Assert.All(all, m => Assert.Equal(7, m.server_id));
            Assert.Equal(new[] { "beta", "gamma" }, Hosts(ReportMapper.GetMonitoringServerByDate("2026-03-05")));
            // Month and year are passed as strings, month first; March 2026 takes every run but
            // delta.
            Assert.Equal(new[] { "alpha", "beta", "gamma" }, Hosts(ReportMapper.GetMonitoringServerByMonth("3", "2026")));
        }

        [Fact]
        public void SystemInformationOfOneRun()
        {
            int alpha = Run("2026-03-01", "10:00:00", "alpha");
            int beta = Run("2026-03-01", "11:00:00", "beta");
            // Alpha gets os and cores rows, and beta gets an os row that must not show up in
            // alpha's report.
            Execute("INSERT INTO SYSTEM_INFORMATION (monitoring_id, item_name, item_value) VALUES (@p0, 'os', 'Debian'), (@p0, 'cores', '2'), (@p1, 'os', 'Other')",
                alpha, beta);

            Assert.Equal(new[] { "cores=2", "os=Debian" },
                ReportMapper.GetSystemInfo(alpha.ToString()).Select(i => i.item_name + "=" + i.item_value).OrderBy(s => s));
        }

        [Fact]
        public void AFailedReadGivesBackTheRowsBeforeIt()
        {
            Run("2026-03-01", "10:00:00", "alpha", "web_status", "on");
            Run(DBNull.Value, "11:00:00", "undated", "web_status", "on");
            Run("2026-03-02", "10:00:00", "beta", "web_status", "on");

            // The undated run lies between alpha and beta. The test expects the report to stop at
            // it without throwing and keep alpha's row but not beta's, which was inserted after
            // it.
            Assert.Equal(new[] { "alpha" }, Hosts(ReportMapper.GetMonitoringServer()));
            Assert.Equal(new[] { "alpha 2026-03-01 web_status=on" }, WithRun(ReportMapper.GetServerAvailability()));
        }
    }
}
