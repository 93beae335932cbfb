using System;
using System.Data.SQLite;

namespace DordeTor.Library.Database
{
    public static class SqlExceptionExtensions
    {
        public static bool IsTimeoutException(this Exception e)
        {
            // Walks the whole InnerException chain; a TimeoutException, or a subclass, at any
            // depth counts.
            return e.InnerException != null && e.InnerException.IsTimeoutException() || e is TimeoutException;
        }

        /// <summary>
        /// 5 is SQLITE_BUSY and 6 is SQLITE_LOCKED; every other code returns false.
        /// </summary>
        public static bool IsDeadlockException(this SQLiteException e)
        {
            // from sqlite doc:
            // SQLITE_BUSY: This result code indicates that the database file could not be written (or in some cases read) 
            // because of concurrent activity by some other database connection, usually a database connection in a separate process.
            //
            // SQLITE_LOCKED: This result code indicates that a write operation could not continue because of a conflict within the same database connection or 
            // a conflict with a different database connection that uses a shared cache.
            return e.ErrorCode == (int)SQLiteErrorCode.Locked || e.ErrorCode == (int)SQLiteErrorCode.Busy;
        }

        public static bool IsDeadlockException(this Exception e)
        {
            // && binds before ||. The first call uses the SQLiteException overload, and the second
            // recurses through the inner exceptions.
            return e is SQLiteException sqliteException && sqliteException.IsDeadlockException() || e.InnerException != null && e.InnerException.IsDeadlockException();
        }
    }
}
