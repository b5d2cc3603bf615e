using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using System.Configuration;


namespace ReportDataAccess
{
    /// <summary>
    /// Every query method opens its own connection from the "MYSQLConnectionString" entry and
    /// closes it before returning. Any exception is caught inside the method, so callers always get
    /// a list back, never an exception.
    /// </summary>
    public class ReportMapper
    {

        #region Availability

        /// <summary>
        /// Gets the offline server.
        /// </summary>
        public static List<server_availability> GetOfflineServer()
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // A missing "MYSQLConnectionString" entry throws here. The catch below turns that into
            // an empty list.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The using block disposes the connection, and so closes it, even when reading
                // throws partway through.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // The command must be bound to the connection before ExecuteReader, or the
                    // call throws and the list comes back empty.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText =
                        "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sm.monitoring_id = sa.monitoring_id and sa.item_value = 'off'";

                    //Open the connection
                    connection.Open();

                    // A new sm is built for each row, with the run's date, hostname and
                    // monitoring_id, and attached to the record added for that row.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            // The cast throws if monitoring_date is NULL. The catch then returns
                            // only the rows added before that row.
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };


                            //Add to the list         
                            server.Add(new server_availability
                            {
                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            } catch (Exception)
            { }

            //Return the list
            return server;
        }


        /// <summary>
        /// Gets all online server availability.
        /// </summary>
        public static List<server_availability> GetServerAvailability()
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // A failure at any step, from reading the configuration to converting a column, is
            // swallowed. The list then holds only the rows read before the failure.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // Disposing the connection here also releases the reader's link to it. The reader
                // is closed first by its own using block.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // The command and reader live only inside this block. Nothing opened here
                    // outlives the call.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText =
                        "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sa.item_value = 'on' and sm.monitoring_id = sa.monitoring_id";
                    

                    //Open the connection
                    connection.Open();


                    // Each row is one SERVER_AVAILABILITY entry joined to its SERVER_MONITORING
                    // row. A monitoring run with several 'on' items therefore gives several
                    // records that share the same monitoring_id.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {

                            //Add to the list
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };

                            // A new server_monitoring is built for each row, so records from the
                            // same run get separate objects and not one shared instance.
                            server.Add(new server_availability
                            {

                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }
                
                //Catch the exception, but do not throw it.
            } catch (Exception)
            { }

            //Return the list
            return server;
        }

        /// <summary>
        /// Gets the server availability by date.
        /// </summary>
        public static List<server_availability> GetServerAvailabilityByDate(string startDate,string finishDate)
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // The date strings are sent as parameters, so MySQL compares them against
            // monitoring_date. A string it cannot read as a date makes the range match nothing,
            // and no exception is raised.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is closed even if a parameter or conversion error is thrown
                // inside the block.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Parameters are added after the command is bound to the connection, but the
                    // order does not matter until ExecuteReader runs.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sa.item_value = 'on' and sm.monitoring_id = sa.monitoring_id and sm.monitoring_date between @startDate and @finishDate";
                    // BETWEEN includes both ends. With startDate equal to finishDate, only runs on
                    // that one date are returned.
                    command.Parameters.AddWithValue("@startDate", startDate);
                    // If finishDate is earlier than startDate, BETWEEN matches nothing and the
                    // list is empty.
                    command.Parameters.AddWithValue("@finishDate", finishDate);


                    //Open the connection
                    connection.Open();


                    // Rows come back in whatever order MySQL returns them. No ORDER BY is given,
                    // so callers must not rely on the order.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {

                            //Add to the list
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };

                            // server_status holds item_value ('on' in this query) and server_type
                            // holds item_name, so the type comes from the name column.
                            server.Add(new server_availability
                            {

                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }

        /// <summary>
        /// Gets the offline server by date.
        /// </summary>
        public static List<server_availability> GetOfflineServerByDate(string startDate, string finishDate)
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // Like GetOfflineServer, this method gives each result its own server_monitoring,
            // with the run's date and hostname.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is disposed here on every path, including the exception path.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Without this binding ExecuteReader throws, and the method returns an empty
                    // list.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sm.monitoring_id = sa.monitoring_id and sa.item_value = 'off' and sm.monitoring_date between @startDate and @finishDate";
                    // An empty string for either date makes MySQL compare against a value that is
                    // not a date, so the result is normally empty.
                    command.Parameters.AddWithValue("@startDate", startDate);
                    // The end of the range is inclusive, the same as in
                    // GetServerAvailabilityByDate.
                    command.Parameters.AddWithValue("@finishDate", finishDate);


                    //Open the connection
                    connection.Open();

                    // sm is built anew on each row, so each record keeps its own run's date.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            // A NULL monitoring_date throws here. Rows already added are still
                            // returned.
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };


                            //Add to the list         
                            server.Add(new server_availability
                            {
                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }


        /// <summary>
        /// Gets the server availability by time.
        /// </summary>
        public static List<server_availability> GetServerAvailabilityByTime(string date,string startTime, string endTime)
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // This filter needs all three arguments. monitoring_date must equal date exactly, and
            // monitoring_time must fall between the two times, both ends included.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is closed even when parameter binding or reading fails.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // The command is bound before the parameters and the open, matching the other
                    // methods.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sa.item_value = 'on' and sm.monitoring_id = sa.monitoring_id and sm.monitoring_date = @date and sm.monitoring_time between @startTime and @endTime";
                    // date is compared by equality. If monitoring_date also carries a time of day,
                    // only rows at exactly midnight match a plain date string.
                    command.Parameters.AddWithValue("@date", date);
                    // The times are compared on monitoring_time, not monitoring_date. With
                    // startTime later than endTime, BETWEEN matches nothing, so a window that
                    // crosses midnight returns no rows.
                    command.Parameters.AddWithValue("@startTime", startTime);
                    // endTime is inclusive, so a row stamped exactly at endTime is returned.
                    command.Parameters.AddWithValue("@endTime", endTime);


                    //Open the connection
                    connection.Open();


                    // Each joined row becomes one record, so the same monitoring run can appear
                    // several times.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {

                            //Add to the list
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };

                            // The monitoring_id column appears in both joined tables. The reader
                            // returns one of them by name, and the join keeps the two values
                            // equal.
                            server.Add(new server_availability
                            {

                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }

        /// <summary>
        /// Gets the offline server by time.
        /// </summary>
        public static List<server_availability> GetOfflineServerByTime(string date, string startTime, string endTime)
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // This method returns offline rows for one date and a time window. Like the other
            // offline methods, it attaches each record's server_monitoring.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is disposed here whether or not the read succeeds.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Binding is required before ExecuteReader.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sm.monitoring_id = sa.monitoring_id and sa.item_value = 'off' and sm.monitoring_date = @date and sm.monitoring_time between @startTime and @endTime";
                    // Equality against monitoring_date. The caveats on the date format are the
                    // same as in GetServerAvailabilityByTime.
                    command.Parameters.AddWithValue("@date", date);
                    // Both time bounds are inclusive.
                    command.Parameters.AddWithValue("@startTime", startTime);
                    // A window with startTime after endTime returns an empty list, not an error.
                    command.Parameters.AddWithValue("@endTime", endTime);


                    //Open the connection
                    connection.Open();

                    // sm is built anew for each row and attached to its record.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            // This cast throws on NULL, and the catch below then returns the
                            // partial list.
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };


                            //Add to the list         
                            server.Add(new server_availability
                            {
                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }


        
        #endregion
        

        #region Server

        /// <summary>
        /// Gets the monitoring server.
        /// </summary>
        public static List<server_monitoring> GetMonitoringServer()
        {
            //The list of objects to be returned
            List<server_monitoring> server = new List<server_monitoring>();

            // This method returns every SERVER_MONITORING row, unfiltered. On any failure the list
            // is empty or holds only the rows read so far.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // Disposing the connection closes it on every exit path.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // The command runs on this connection only after Open below.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText =
                        "SELECT * FROM SERVER_MONITORING";

                    //Open the connection
                    connection.Open();

                    // Each row maps one to one onto a server_monitoring. server_id is filled only
                    // by the methods in this region.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            //Add to the list
                            server.Add(new server_monitoring
                            {
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_id = Convert.ToInt32(reader["server_id"]),
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            } catch (Exception)
            { }

            //Return the list
            return server;
        }

        /// <summary>
        /// Gets the monitoring server by date.
        /// </summary>
        public static List<server_monitoring> GetMonitoringServerByDate(string date)
        {
            //The list of objects to be returned
            List<server_monitoring> server = new List<server_monitoring>();

            // date is compared by equality on monitoring_date, so the string must match the stored
            // value as MySQL converts it.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is closed when the block exits, whether normally or by exception.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Binding is required before the reader opens.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING WHERE monitoring_date = @date";
                    // A null or unreadable date string matches no rows and gives an empty list.
                    command.Parameters.AddWithValue("@date", date);

                    //Open the connection
                    connection.Open();

                    // A NULL in server_id or monitoring_id makes Convert.ToInt32 throw, and the
                    // rows read so far are returned.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            //Add to the list
                            server.Add(new server_monitoring
                            {
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_id = Convert.ToInt32(reader["server_id"]),
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }

        /// <summary>
        /// Gets the monitoring server by month.
        /// </summary>
        public static List<server_monitoring> GetMonitoringServerByMonth(string month, string year)
        {
            //The list of objects to be returned
            List<server_monitoring> server = new List<server_monitoring>();

            // month and year are matched with MySQL's month() and year() functions. For example,
            // month "3" selects March of the given year.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is disposed on every exit from this block.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Binding is required before ExecuteReader runs.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING WHERE month(monitoring_date) = @month and year(monitoring_date) = @year";
                    // month is sent as a string, and MySQL compares it numerically with month().
                    // Either "3" or "03" matches March.
                    command.Parameters.AddWithValue("@month", month);
                    // A year with no rows, or a string that is not a number, gives an empty list.
                    command.Parameters.AddWithValue("@year", year);

                    //Open the connection
                    connection.Open();

                    // Rows are returned in database order, with no sorting.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            //Add to the list
                            server.Add(new server_monitoring
                            {
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_id = Convert.ToInt32(reader["server_id"]),
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }

        #endregion

        #region Information

        /// <summary>
        /// Gets the system information.
        /// </summary>
        public static List<system_information> GetSystemInfo(string id)
        {
            //The list of objects to be returned
            List<system_information> info = new List<system_information>();

            // id is matched against monitoring_id, not against a row id. The result lists every
            // item_name and item_value pair recorded for that monitoring run.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is closed on exit, including after an exception.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Binding is required before the reader opens.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SYSTEM_INFORMATION WHERE monitoring_id = @id";
                    // An id that matches no monitoring run gives an empty list, the same result as
                    // a failure.
                    command.Parameters.AddWithValue("@id", id);

                    //Open the connection
                    connection.Open();

                    // Only the name and value columns are read. Any other columns in
                    // SYSTEM_INFORMATION are ignored.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {
                            //Add to the list
                            info.Add(new system_information
                            {

                                item_name = reader["item_name"].ToString(),
                                item_value = reader["item_value"].ToString()
                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return info;
        }

        #endregion


        #region All

        /// <summary>
        /// Gets all server availability.
        /// </summary>
        public static List<server_availability> GetAllAvailability()
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // Both 'on' and 'off' rows are returned here, because the filter is on item_name, not
            // item_value.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is disposed on every path out of the block.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // In LIKE, '_' matches any single character. '%_status' therefore matches any
                    // item_name of at least seven characters that ends in "status", not only names
                    // ending in "_status".
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText =
                        "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sa.item_name like '%_status' and sm.monitoring_id = sa.monitoring_id";
                    

                    //Open the connection
                    connection.Open();


                    // One record is produced per matching availability row, each joined to its
                    // monitoring run.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {

                            //Add to the list
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };

                            // server_status carries the raw item_value, so callers tell online
                            // from offline by that string.
                            server.Add(new server_availability
                            {

                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }
                
                //Catch the exception, but do not throw it.
            } catch (Exception)
            { }

            //Return the list
            return server;
        }

        /// <summary>
        /// Gets all availability by date.
        /// </summary>
        public static List<server_availability> GetAllAvailabilityByDate(string startDate, string finishDate)
        {
            //The list of objects to be returned
            List<server_availability> server = new List<server_availability>();

            // This method combines the '%_status' name filter with an inclusive date range on
            // monitoring_date.
            try
            {

                //Create the MySQlConnecton
                MySqlConnection connection =
                    new MySqlConnection(
                        ConfigurationManager.ConnectionStrings["MYSQLConnectionString"].ConnectionString);

                // The connection is closed when the block exits, on both the normal and the
                // exception path.
                using (connection)
                {
                    //Create the Command object
                    MySqlCommand command = new MySqlCommand();

                    //Set the commandType and text
                    command.CommandType = CommandType.Text;

                    // Binding is required before ExecuteReader runs.
                    command.Connection = connection;

                    //The SQL query
                    command.CommandText = "SELECT * FROM SERVER_MONITORING sm, SERVER_AVAILABILITY sa where sa.item_name like '%_status' and sm.monitoring_id = sa.monitoring_id and sm.monitoring_date between @startDate and @finishDate";
                    // Dates are sent as strings and converted by MySQL. A string it cannot read as
                    // a date yields an empty list.
                    command.Parameters.AddWithValue("@startDate", startDate);
                    // finishDate is inclusive. If it is earlier than startDate, no rows are
                    // returned.
                    command.Parameters.AddWithValue("@finishDate", finishDate);


                    //Open the connection
                    connection.Open();


                    // Each matching row is mapped as in GetAllAvailability.
                    using (MySqlDataReader reader = command.ExecuteReader())
                    {

                        //While there is a record
                        while (reader.Read())
                        {

                            //Add to the list
                            server_monitoring sm = new server_monitoring
                            {
                                monitoring_date = (DateTime)reader["monitoring_date"],
                                hostname = reader["hostname"].ToString(),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"])
                            };

                            // Each record gets its own server_monitoring, even when several
                            // records share one monitoring run.
                            server.Add(new server_availability
                            {

                                server_monitoring = sm,
                                id = Convert.ToInt32(reader["id"]),
                                monitoring_id = Convert.ToInt32(reader["monitoring_id"]),
                                server_status = reader["item_value"].ToString(),
                                server_type = reader["item_name"].ToString()

                            });
                        }
                    }
                }

                //Catch the exception, but do not throw it.
            }
            catch (Exception)
            { }

            //Return the list
            return server;
        }

        #endregion
    }
}
