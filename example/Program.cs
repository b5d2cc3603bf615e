/*
 * Lists every monitoring run with its system information items, then every online and every
 * offline availability item, each labelled with the hostname and date of its run. All data comes
 * from ReportMapper's static report methods and is written to the console as indented text.
 */
using System;
using ReportDataAccess;

namespace ReportExample
{
    /// <summary>
    /// Prints what the monitoring database holds, through ReportMapper.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine("Monitoring runs:");
            foreach (server_monitoring run in ReportMapper.GetMonitoringServer())
            {
                Console.WriteLine("  {0} server {1} {2} on {3:yyyy-MM-dd}",
                    run.monitoring_id, run.server_id, run.hostname, run.monitoring_date);
                // GetSystemInfo takes the run id as a string, so the numeric monitoring_id is
                // converted, and each run costs one more report call.
                foreach (system_information info in ReportMapper.GetSystemInfo(run.monitoring_id.ToString()))
                    Console.WriteLine("    {0} = {1}", info.item_name, info.item_value);
            }

            Console.WriteLine("Online items:");
            foreach (server_availability item in ReportMapper.GetServerAvailability())
                Console.WriteLine("  {0} on {1:yyyy-MM-dd}: {2} = {3}",
                    item.server_monitoring.hostname, item.server_monitoring.monitoring_date, item.server_type, item.server_status);

            Console.WriteLine("Offline items:");
            foreach (server_availability item in ReportMapper.GetOfflineServer())
                Console.WriteLine("  {0} on {1:yyyy-MM-dd}: {2} = {3}",
                    item.server_monitoring.hostname, item.server_monitoring.monitoring_date, item.server_type, item.server_status);
        }
    }
}
