/*
 * Opens connections to SQL Server, MySQL or Oracle from one connection string given at
 * construction. Each method creates a new connection, opens it and returns it already open, so the
 * caller owns it and must close or dispose it. Any failure while opening reaches the caller.
 */
using System;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Oracle.ManagedDataAccess.Client;

namespace MelvoZa.SyncData.ThirdpartyDB
{
    public class DatabaseServer
    {
        /// <summary>
        /// Passed unchanged to whichever provider is called, so its syntax must match that
        /// provider's connection-string format.
        /// </summary>
        private string _Config { get; set; }

        public DatabaseServer(string config) 
        {
            _Config = config;
        }

        public SqlConnection SqlConnection()
        {
            try
            {
                SqlConnection connection = new SqlConnection(_Config);
                connection.Open();
                return connection;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        public MySqlConnection MysqlConnection()
        {
            try
            {
                MySqlConnection connection = new MySqlConnection(_Config);
                connection.Open();
                return connection;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public OracleConnection OracleConnection()
        {
            try
            {
                OracleConnection connection = new OracleConnection(_Config);
                connection.Open();
                return connection;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
