/*
 * Loads one culture's resource strings from SQL Server by running a stored procedure and reading
 * its Key and Value columns into a case-insensitive list for MultiLanguageProvider's cache.
 * Initialize reads the connection string name, and GetSqlConnection resolves that name from
 * configuration. CreateCommand opens a connection once to learn the procedure's parameters, closes
 * it, and sets the culture before the adapter runs the command.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Configuration;
using System.Data.Common;
using System.Configuration.Provider;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace SOLLETRO.Providers {
    public class SqlLangResourcesProvider : MultiLanguageProvider{
        private string dbConnName;
        public SqlLangResourcesProvider() : base() {
        }
        #region Ctor
        public override void Initialize(string name,NameValueCollection config) {
            base.Initialize(name, config);
            // The connectionString setting names an entry in connectionStrings, not the connection
            // string itself. A missing or empty setting falls back to Resourcedb.
            this.dbConnName = config["connectionString"];
            if(string.IsNullOrEmpty(dbConnName)) {
                dbConnName = "Resourcedb";
            }
        }
        #endregion

        protected virtual System.Data.Common.DbConnection GetSqlConnection() {
            ConnectionStringSettings connSetting = ConfigurationManager.ConnectionStrings[dbConnName];
            if(connSetting == null || string.IsNullOrEmpty(connSetting.ConnectionString)) {
                // Thrown on each load attempt while the named entry is absent or empty.
                throw new ConfigurationErrorsException("Missing ConnectionString Configuration for 'Resourcedb' ");
            }
            System.Data.Common.DbConnection conn = System.Data.SqlClient.SqlClientFactory.Instance.CreateConnection();
            conn.ConnectionString = connSetting.ConnectionString;
            return conn;
        }

        protected virtual string CommandText {
            get { return "GetResources"; }
        }

        protected override SortedList<string, object> GetResourcesFromStorage(string cultureName) {
            DbDataAdapter dataAdapter;
            dataAdapter = System.Data.SqlClient.SqlClientFactory.Instance.CreateDataAdapter();
            dataAdapter.SelectCommand = this.CreateCommand(cultureName);

            DataSet ds = new DataSet();
            // Fill opens and closes the command's connection itself, because CreateCommand leaves
            // it closed.
            dataAdapter.Fill(ds);
            if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0)) {
                SortedList<string, object> results = new SortedList<string, object>(StringComparer.InvariantCultureIgnoreCase);

                DataTable resLocImplTable = ds.Tables[0];
                    foreach (DataRow langRow in resLocImplTable.Rows) {
                            // Key must be a non-null string. A key that repeats another, even
                            // differing only in case, makes Add throw ArgumentException. Value is
                            // kept as the raw object, DBNull included.
                            results.Add((string)langRow["Key"],langRow["Value"] );
                    }
                    return results;
            }
            // No table or no rows gives null, which the base class turns into [key] without
            // caching it.
            return null;
        }

        protected virtual SqlCommand CreateCommand(string cultureName){
            DbCommand dbCommand;
            dbCommand = System.Data.SqlClient.SqlClientFactory.Instance.CreateCommand();
            dbCommand.CommandType = CommandType.StoredProcedure;
            dbCommand.CommandText = CommandText;
            DbConnection dbConnection;
            dbConnection = GetSqlConnection();
            dbCommand.Connection = dbConnection;

            dbConnection.Open();
            try {
                // DeriveParameters needs an open connection and fills Parameters from the
                // procedure's definition. The finally closes the connection even if derivation
                // fails.
                SqlCommandBuilder.DeriveParameters(dbCommand as SqlCommand);
            } finally {
                dbCommand.Connection.Close();
            }

            // Throws if the procedure declares no @culture parameter.
            dbCommand.Parameters["@culture"].Value = cultureName;
            return (dbCommand as SqlCommand);
        }
    }
}
