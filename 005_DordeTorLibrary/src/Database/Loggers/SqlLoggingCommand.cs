/*
 * Wraps a provider DbCommand so callers use it through the DbCommand API, while any failure in
 * Prepare or an execute method is rethrown as SqlLoggingException carrying this wrapper.
 * Properties forward to the inner command, with two exceptions: CommandText is also remembered
 * locally, and the parameter collection is a SqlLoggingParameterCollection built over the inner
 * command's parameters. Callers see the SqlLoggingConnection wrapper as the connection, while the
 * inner command is bound to the provider connection inside it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;

namespace DordeTor.Library.Database.Loggers
{
	public class SqlLoggingCommand : DbCommand
	{
		/// <summary>
		/// Null when built with the one-argument constructor, until DbConnection is assigned.
		/// </summary>
		private SqlLoggingConnection connection;
		private DbCommand command;
		private String lastCommandText;

		public SqlLoggingParameterCollection SqlLoggingParameters { get; }

		public SqlLoggingCommand(DbCommand command)
		{
			this.command = command;
			// Built once over the inner command's own Parameters, so parameters added through this
			// wrapper also land in the inner command.
			SqlLoggingParameters = new SqlLoggingParameterCollection(command.Parameters);
		}

		public SqlLoggingCommand(SqlLoggingConnection connection, DbCommand command)
		{
			this.connection = connection;
			this.command = command;
			SqlLoggingParameters = new SqlLoggingParameterCollection(command.Parameters);
		}

		[SuppressMessage("ReSharper", "InvokeAsExtensionMethod")]
		protected override void Dispose(bool disposing)
		{
			// The wrapper owns the inner command it was given and disposes it along with itself.
			base.Dispose(disposing);
			if (disposing)
				command.Dispose();
		}

		public override void Prepare()
		{
			try
			{
				command.Prepare();
			}
			catch (Exception ex)
			{
				// The original exception stays as InnerException, and the wrapper is attached so a
				// handler can read the text and parameters of the command that failed.
				throw new SqlLoggingException(this, ex);
			}
		}

		public override void Cancel()
		{
			command.Cancel();
		}

		protected override DbParameter CreateDbParameter()
		{
			return command.CreateParameter();
		}

		public override int ExecuteNonQuery()
		{
			try
			{
				return command.ExecuteNonQuery();
			}
			catch (Exception ex)
			{
				throw new SqlLoggingException(this, ex);
			}
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			try
			{
				return command.ExecuteReader(behavior);
			}
			catch (Exception ex)
			{
				throw new SqlLoggingException(this, ex);
			}
		}

		public override object ExecuteScalar()
		{
			try
			{
				return command.ExecuteScalar();
			}
			catch (Exception ex)
			{
				throw new SqlLoggingException(this, ex);
			}
		}

		protected override DbConnection DbConnection
		{
			get => connection;
			set
			{
				// The cast means only a SqlLoggingConnection can be assigned here; the inner
				// command is given the provider connection held inside it.
				connection = (SqlLoggingConnection)value;
				command.Connection = connection.Connection;
			}
		}

		protected override DbTransaction DbTransaction
		{
			get => command.Transaction;
			set => command.Transaction = value;
		}

		public override string CommandText
		{
			// Returns only text assigned through this setter, so it is null until first set, and
			// text set directly on the inner command is not seen here.
			get => lastCommandText;
			set
			{
				command.CommandText = value;
				lastCommandText = value;
			}
		}

		public override int CommandTimeout
		{
			get => command.CommandTimeout;
			set => command.CommandTimeout = value;
		}

		public override CommandType CommandType
		{
			get => command.CommandType;
			set => command.CommandType = value;
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get => command.UpdatedRowSource;
			set => command.UpdatedRowSource = value;
		}

		protected override DbParameterCollection DbParameterCollection => SqlLoggingParameters;

		public override bool DesignTimeVisible
		{
			get => command.DesignTimeVisible;
			set => command.DesignTimeVisible = value;
		}
	}
}
