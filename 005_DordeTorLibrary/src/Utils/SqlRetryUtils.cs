/*
 * Runs database work with endless retries on deadlocks and timeouts, and logs each failure with
 * the caller's file, member and line taken from caller-info attributes. Waits double from 1 second
 * up to a 10 second cap, giving 1, 2, 4, 8, 10, 10 seconds and so on, and they block the calling
 * thread. RetryDb and Retry rerun a delegate on a context or connection the caller owns, without
 * opening a transaction. RootDb, ProjectDb and RetryOnDeadlockAndTimeouts create a fresh context
 * and transaction for each attempt and commit only after the delegate returns. On a deadlock they
 * add random jitter so that colliding callers spread out. Any other exception propagates on its
 * first occurrence.
 */
using System;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using DordeTor.Library.Database;
using DordeTor.Utils.Loggers;

// ReSharper disable CoVariantArrayConversion

namespace DordeTor.Library.Utils
{
  public static class SqlRetryUtils
  {
    /// <summary>
    /// Guards the shared Random, which is not thread-safe, when several threads retry at once.
    /// </summary>
    private static readonly object locker = new object();
    private static readonly Random random = new Random();

    /// <summary>
    /// When set, the first attempt of each transactional retry throws a TimeoutException before the
    /// delegate runs, which drives the code into the retry path.
    /// </summary>
    public static bool IsTimeoutOnFirstTryEnabled { get; set; }

    public static T RetryDb<TDbContext, T>(this TDbContext db, Func<TDbContext, T> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber = 0)
      where TDbContext : DbContext
    {
      // Seconds to wait after the next failure, doubled after each one.
      var delay = 1;
      while (true)
      {
        try
        {
          // Each retry reuses the same db instance, so any state the failed call left in it
          // carries into the next try.
          var result = task(db);
          return result;
        }
        catch (Exception e) when (e.IsDeadlockException() || e.IsTimeoutException())
        {
          Logger.LogInfo($"{nameof(SqlRetryUtils)}.{nameof(Retry)}, {callerFilePath}:{callerMemberName}:{callerLineNumber}: {e.GetBaseException().Message}");

          var seconds = Math.Min(delay, 10);
          var milliseconds = seconds * 1000;
          // Blocks the thread for the whole wait, and nothing cancels the loop or limits the
          // number of attempts.
          Thread.Sleep(milliseconds);
          delay = delay * 2;
        }
      }
    }

    public static void RootDb(Action<RootDbContext> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber   = 0)
    {
      RetryDbOnDeadlockAndTimeouts(() => new RootDbContext(), x =>
      {
        task(x);
        // Adapts the void delegate to the generic overload, and the returned null is discarded.
        return default(object);
      }, callerFilePath, callerMemberName, callerLineNumber);
    }

    public static T RootDb<T>(Func<RootDbContext, T> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber   = 0)
    {
      return RetryDbOnDeadlockAndTimeouts(() => new RootDbContext(), task, callerFilePath, callerMemberName, callerLineNumber);
    }

    public static void ProjectDb(string projectUid, Action<ProjectDbContext> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber = 0)
    {
      RetryDbOnDeadlockAndTimeouts(() => new ProjectDbContext(projectUid), x =>
      {
        task(x);
        return default(object);
      }, callerFilePath, callerMemberName, callerLineNumber);
    }

    public static T ProjectDb<T>(string projectUid, Func<ProjectDbContext, T> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber   = 0)
    {
      return RetryDbOnDeadlockAndTimeouts(() => new ProjectDbContext(projectUid), task, callerFilePath, callerMemberName, callerLineNumber);
    }

    private static T RetryDbOnDeadlockAndTimeouts<TDbContext, T>(Func<TDbContext> dbFactory, Func<TDbContext, T> task, string callerFilePath, string callerMemberName, int callerLineNumber)
      where TDbContext : DbContext
    {
      var delay = 1;
      while (true)
      {
        try
        {
          // A new context on each attempt keeps a failed one from being reused.
          var db = dbFactory();
          using (db)
          using (var transaction = db.Database.GetDbConnection().BeginTransaction())
          {
            // delay is 1 only on the first pass, so the forced timeout hits that attempt alone.
            if (delay == 1 && IsTimeoutOnFirstTryEnabled)
            {
              throw new TimeoutException();
            }

            var result = task(db);
            // Commits only after the task succeeds. If the task throws, the using blocks dispose
            // the uncommitted transaction, which rolls it back, and then dispose the context.
            transaction.Commit();
            return result;
          }
        }
        catch (Exception e) when (e.IsDeadlockException() || e.IsTimeoutException())
        {
          Logger.LogInfo($"{nameof(SqlRetryUtils)}.{nameof(RetryOnDeadlockAndTimeouts)}, {callerFilePath}:{callerMemberName}:{callerLineNumber}: {e.GetBaseException().Message}");

          var seconds = Math.Min(delay, 10);
          var milliseconds = seconds * 1000;

          if(e.IsDeadlockException())
          {
            //Reduce the lockout time that is occurring on colliding queries
            lock (locker)
            {
              // Adds 0 to 4999 ms. For example, a third deadlock waits 4000 ms plus jitter, which
              // comes to between 4 and just under 9 seconds.
              var jitter = random.Next(5000);
              milliseconds += jitter;
            }
          }

          Thread.Sleep(milliseconds);
        }

        // Reached only after a caught failure, because a success returns from inside the try.
        delay *= 2;
      }
    }

    public static T Retry<T>(this System.Data.IDbConnection db, Func<System.Data.IDbConnection, T> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber = 0)
    {
      // Same retry rules as RetryDb, applied to a raw connection.
      var delay = 1;
      while (true)
      {
        try
        {
          var result = task(db);
          return result;
        }
        catch (Exception e) when (e.IsDeadlockException() || e.IsTimeoutException())
        {
          Logger.LogInfo($"{nameof(SqlRetryUtils)}.{nameof(Retry)}, {callerFilePath}:{callerMemberName}:{callerLineNumber}: {e.GetBaseException().Message}");

          var seconds = Math.Min(delay, 10);
          var milliseconds = seconds * 1000;
          Thread.Sleep(milliseconds);
          delay = delay * 2;
        }
      }
    }

    public static void RetryOnDeadlockAndTimeouts(string projectUid, Action<DatabaseContext> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber = 0)
    {
      RetryOnDeadlockAndTimeouts(projectUid, x =>
      {
        task(x);
        return default(object);
      }, callerFilePath, callerMemberName, callerLineNumber);
    }

    public static T RetryOnDeadlockAndTimeouts<T>(string projectUid, Func<DatabaseContext, T> task, [System.Runtime.CompilerServices.CallerFilePath] string callerFilePath = null, [System.Runtime.CompilerServices.CallerMemberName] string callerMemberName = null, [System.Runtime.CompilerServices.CallerLineNumber]   int callerLineNumber = 0)
    {
      var delay = 1;
      while (true)
      {
        try
        {
          // A null projectUid selects the root database, and any other value opens that project's
          // database.
          using (var db = projectUid != null ? (DatabaseContext) new ProjectDb(projectUid) : new RootDb())
          using (var transaction = db.BeginTransaction())
          {
            if (delay == 1 && IsTimeoutOnFirstTryEnabled)
            {
              throw new TimeoutException();
            }

            var result = task(db);
            transaction.Commit();
            return result;
          }
        }
        catch (Exception e) when (e.IsDeadlockException() || e.IsTimeoutException())
        {
          Logger.LogInfo($"{nameof(SqlRetryUtils)}.{nameof(RetryOnDeadlockAndTimeouts)}, {callerFilePath}:{callerMemberName}:{callerLineNumber}: {e.GetBaseException().Message}");

          var seconds      = Math.Min(delay, 10);
          var milliseconds = seconds * 1000;

          // Only deadlocks get jitter, while timeouts wait the plain doubled delay.
          if(e.IsDeadlockException())
          {
            lock (locker)
            {
              var jitter = random.Next(5000);
              milliseconds += jitter;
            }
          }

          Thread.Sleep(milliseconds);
        }

        delay *= 2;
      }
    }
  }
}
