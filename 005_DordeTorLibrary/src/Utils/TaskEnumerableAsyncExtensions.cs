/*
 * Lets LINQ materializers chain directly onto a task that yields a sequence. Each method awaits
 * the task and then applies the matching synchronous operator, so errors from the task and from
 * the operator both surface through the returned task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JetBrains.Annotations;

namespace DordeTor.Library.Utils
{
    [PublicAPI]
    public static class TaskEnumerableAsyncExtensions
    {
        public static async Task<Dictionary<TKey, T>> ToDictionaryAsync<T, TKey>(
            [NotNull] this Task<IEnumerable<T>> source, [NotNull] System.Func<T, TKey> keySelector)
        {
            var result = await source;
            // ToDictionary throws ArgumentException on a duplicate key.
            return result.ToDictionary(keySelector);
        }

        public static async Task<Dictionary<TKey, TValue>> ToDictionaryAsync<T, TKey, TValue>(
            [NotNull] this Task<IEnumerable<T>> source, [NotNull] System.Func<T, TKey> keySelector, [NotNull] System.Func<T, TValue> valueSelector)
        {
            var result = await source;
            return result.ToDictionary(keySelector, valueSelector);
        }

        public static async Task<T[]> ToArrayAsync<T>([NotNull] this Task<IEnumerable<T>> source)
        {
            var result = await source;
            return result.ToArray();
        }

        public static async Task<List<T>> ToListAsync<T>([NotNull] this Task<IEnumerable<T>> source)
        {
            var result = await source;
            return result.ToList();
        }

        public static async Task<T> SingleAsync<T>([NotNull] this Task<IEnumerable<T>> source)
        {
            var result = await source;
            // Single throws when the sequence is empty or has more than one element.
            // SingleOrDefault below returns default when empty but still throws on more than one.
            return result.Single();
        }

        public static async Task<T> SingleOrDefaultAsync<T>([NotNull] this Task<IEnumerable<T>> source)
        {
            var result = await source;
            return result.SingleOrDefault();
        }

        public static async Task<T> SingleOrExceptionAsync<T>(
            [NotNull] this Task<IEnumerable<T>> source, [NotNull] System.Func<System.Exception, System.Exception> onException)
        {
            // Only the Single call is wrapped. A fault from awaiting source propagates unchanged,
            // while a failure in Single is replaced by the exception onException builds from it.
            var result = await source;
            try
            {
                return result.Single();
            }
            catch (System.Exception e)
            {
                throw onException(e);
            }
        }
    }
}
