/*
 * Wraps a provider DbConnection behind the DbConnection API and forwards opening, closing,
 * transactions and properties to it. Commands it creates are SqlLoggingCommand wrappers that point
 * back at this object, and the inner connection's state-change events are re-raised from the
 * wrapper, so callers can work with the wrapper alone.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reactive.Concurrency;

namespace DordeTor.Library.Database.Loggers
{
	public class SqlLoggingConnection : DbConnection
	{
		public static readonly AsyncLock Locker = new AsyncLock();

		public DbConnection Connection { get; }
		public bool IsRetryLogicEnabled { get; }

		public SqlLoggingConnection(DbConnection connection,
			bool isRetryLogicEnabled = true)
		{
			Connection = connection;
			IsRetryLogicEnabled = isRetryLogicEnabled;
			// Forwards each state change of the inner connection, so subscribers on the wrapper
			// hear about it.
			connection.StateChange += (sender, args) => OnStateChange(args);
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// The wrapper owns the inner connection and disposes it along with itself.
			if (disposing) Connection.Dispose();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return Connection.BeginTransaction();
		}

		public override void Close()
		{
			Connection.Close();
		}

		public override void ChangeDatabase(string databaseName)
		{
			Connection.ChangeDatabase(databaseName);
		}

		protected override DbCommand CreateDbCommand()
		{
			// Passing this keeps the new command's Connection pointing at the wrapper rather than
			// at the provider connection.
			return new SqlLoggingCommand(this, Connection.CreateCommand());
		}

		public override void Open()
		{
			Connection.Open();
		}

		public override string ConnectionString
		{
			get { return Connection.ConnectionString; }
			set { Connection.ConnectionString = value; }
		}

		public override int ConnectionTimeout => Connection.ConnectionTimeout;

		public override String Database => Connection.Database;

		public override ConnectionState State => Connection.State;

		public override String DataSource => Connection.DataSource;

		public override String ServerVersion => Connection.ServerVersion;
	}
}
