/*
 * Pulls every item from an offset-paged source by calling it until a page comes back null or
 * empty. UntilEmpty collects all items into one list before returning. UntilNextPageNull is a lazy
 * iterator that calls the source only as its items are enumerated, and starts again from the given
 * offset on each enumeration.
 */
using System.Collections.Generic;
using DordeTor.Library.WireProtocol;
using System.Linq;

namespace DordeTor.Library.Utils
{
    public static class PaginationHelper
    {
        public delegate IList<T> PaginatedSourceMethod<T>(int pageSize, int offset);

        public static IList<TListItem> UntilEmpty<TListItem>(PaginatedSourceMethod<TListItem> paginatedSource, int pageSize, int offset = 0)
        {
            var completeItemList = new List<TListItem>();
            while (true)
            {
                var pageResult = paginatedSource(pageSize, offset);
                if (pageResult != null && pageResult.Count > 0)
                {
                    completeItemList.AddRange(pageResult);
                    // The offset moves by the count actually returned, not by pageSize. With
                    // pageSize 50 and pages of 50, 50, 20 and 0 items, the calls use offsets 0,
                    // 50, 100 and 120 and the result holds 120 items. A short page does not end
                    // the loop; only an empty or null one does.
                    offset += pageResult.Count;
                }
                else
                {
                    break;
                }
            }
            return completeItemList;
        }

        public delegate WirePageList<T> PaginatedSourcePageMethod<T>(int pageSize, int offset) where T : WireBaseObject;

        public static IEnumerable<T> UntilNextPageNull<T>(PaginatedSourcePageMethod<T> paginatedSource, int pageSize, int offset = 0)
            where T : WireBaseObject
        {
            var startOffset = offset;
            while (true)
            {
                WirePageList<T> pageResult;
                try
                {
                    pageResult = paginatedSource(pageSize, offset);
                }
                catch (NetworkFailureException)
                {
                    // A network failure on the very first request ends the sequence with no items.
                    // Once any page has been read, the same failure is rethrown to the enumerating
                    // caller, after the earlier items were already yielded.
                    if (offset != startOffset)
                        throw;
                    yield break;
                }

                if (pageResult?.PageResult?.Any() == true)
                {
                    foreach (var item in pageResult.PageResult)
                    {
                        yield return item;
                    }
                    offset += pageResult.PageResult.Length;
                }
                else
                {
                    break;
                }
            }
        }
    }
}
