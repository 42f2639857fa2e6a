/*
 * Checks a licence key against a MySQL table of activation keys and marks a matching available key
 * as in use. validateKey first pings a configured host, then builds a connection to the configured
 * licence server and scans the rows whose status is 'available'. On the first key equal to the
 * input, it runs a parameterized UPDATE and returns 1. It returns 0 when no available key matches,
 * and -1 when the ping fails or the connection cannot be built.
 */
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Net.NetworkInformation;

namespace systemOptimizer.register.mainWindow.registrationBackend
{
    class DBManager
    {
        private MySqlConnection connection = null;

        public DBManager()
        {
        }



        /// <summary>
        /// Only constructs the connection object and does not open it, so this returns false only
        /// when the constructor throws.
        /// </summary>
        private bool connectToDB()
        {
            try
            {
                string conStr = "SERVER=" + ConfigurationManager.AppSettings["licenceServer"] + ";DATABASE=SysOptDb;UID=SysOptDb;PASSWORD=<password>;";
                connection = new MySqlConnection(conStr);

                return true;

            }
            catch (Exception x)
            {
                return false;
            }
        }

        public int validateKey(string key)
        {
            // Without connectivity this returns -1 without touching the database, the same code as
            // a connection failure.
            if (checkForInternetConnectivity())
            {
                if (!connectToDB())
                {
                    return -1;
                }

                MySqlCommand cmdSelect = connection.CreateCommand();
                cmdSelect.CommandText = "Select activation_key from activation_details where status='available'";
                connection.Open();
         
                MySqlDataReader reader;
                reader = cmdSelect.ExecuteReader();
                while (reader.Read())
                {
                  
                    // The comparison is exact and case-sensitive on the column's text, and the
                    // first equal row wins.
                    if (reader.GetValue(0).ToString().Equals(key))
                    {
                        string Query = "UPDATE activation_details SET status = 'inuse' WHERE activation_key = @key";

                       // Closing and reopening frees the connection from the still-open reader
                       // before the UPDATE runs on it.
                       connection.Close();
                        connection.Open();

                        cmdSelect = new MySqlCommand(Query, connection);
                        cmdSelect.Parameters.AddWithValue("@key", key);
                        cmdSelect.ExecuteNonQuery();
                        return 1;
                    }
                }

                connection.Close();

                return 0;
            }

            return -1;
        }



        /// <summary>
        /// Sends one echo of 32 zero bytes to the configured host with a 1000 ms timeout. The
        /// result is true only for a Success status.
        /// </summary>
        public bool checkForInternetConnectivity()
        {
            try
            {
                Ping myPing = new Ping();
                String host = ConfigurationManager.AppSettings["connectivityHost"];
                byte[] buffer = new byte[32];
                int timeout = 1000;
                PingOptions pingOptions = new PingOptions();
                PingReply reply = myPing.Send(host, timeout, buffer, pingOptions);
                if (reply.Status == IPStatus.Success)
                {
                    return true;
                }
                return false;
            }
            catch (Exception e)
            {
                // Any exception, such as a missing host setting, prints its stack trace and then
                // blocks on a console read before returning false.
                Console.WriteLine(e.StackTrace);
                Console.ReadLine();
                return false;
            }
        }
    }
    }
