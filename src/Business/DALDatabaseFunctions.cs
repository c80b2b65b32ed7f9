using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace VellaNo.Business.Logic.DataAccess
{
    /// <summary>
    /// The connection to the database and the one open transaction that every query joins.
    /// The provider is the one App.config names for the connection string "VellaNo".
    /// </summary>
    public static class DALDatabaseFunctions
    {
        #region Fields
        private static DbConnection pvTransactionConnection;
        private static DbTransaction pvTransaction;
        #endregion

        #region Properties
        /// <summary>
        /// The connection string; App.config's "VellaNo" unless set.
        /// </summary>
        public static string ConnectionString { get; set; } = ConfigurationManager.ConnectionStrings["VellaNo"]?.ConnectionString;

        /// <summary>
        /// The ADO.NET provider named by App.config's "VellaNo" connection string.
        /// </summary>
        public static DbProviderFactory Factory { get; set; } = ConfigurationManager.ConnectionStrings["VellaNo"] == null ? null
            : DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings["VellaNo"].ProviderName);
        #endregion

        #region Transaction
        /// <summary>
        /// Opens the transaction that the following queries join until it is committed or rolled back.
        /// </summary>
        public static void BeginTransaction()
        {
            try
            {
                RollbackTransaction();
                pvTransactionConnection = OpenConnection();
                pvTransaction = pvTransactionConnection.BeginTransaction();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Commits the open transaction.
        /// </summary>
        public static void CommitTransaction()
        {
            try
            {
                if (pvTransaction != null)
                {
                    pvTransaction.Commit();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CloseTransaction();
            }
        }

        /// <summary>
        /// Rolls the open transaction back; nothing happens when none is open.
        /// </summary>
        public static void RollbackTransaction()
        {
            try
            {
                if (pvTransaction != null)
                {
                    pvTransaction.Rollback();
                }
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                CloseTransaction();
            }
        }

        private static void CloseTransaction()
        {
            pvTransaction = null;
            pvTransactionConnection?.Dispose();
            pvTransactionConnection = null;
        }
        #endregion

        #region Commands
        private static DbConnection OpenConnection()
        {
            DbConnection connection = Factory.CreateConnection();
            connection.ConnectionString = ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Runs <paramref name="work"/> with a command on the open transaction, or on a connection of its own.
        /// </summary>
        public static T Run<T>(string query, IDictionary<string, object> parameters, Func<DbCommand, T> work)
        {
            DbConnection connection = pvTransaction != null ? pvTransactionConnection : OpenConnection();
            try
            {
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = query;
                    command.Transaction = pvTransaction;
                    if (parameters != null)
                    {
                        foreach (KeyValuePair<string, object> parameter in parameters)
                        {
                            DbParameter dbParameter = command.CreateParameter();
                            dbParameter.ParameterName = parameter.Key;
                            dbParameter.Value = parameter.Value ?? DBNull.Value;
                            command.Parameters.Add(dbParameter);
                        }
                    }
                    return work(command);
                }
            }
            finally
            {
                if (connection != pvTransactionConnection)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Fills a data set with every result set of the query.
        /// </summary>
        public static DataSet FillDataSet(string query, IDictionary<string, object> parameters)
        {
            return Run(query, parameters, command =>
            {
                DbDataAdapter adapter = Factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            });
        }
        #endregion
    }
}
