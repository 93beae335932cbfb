/*
 * One sync reply: the current and deleted uids, plus Overwrite, HasMoreData and Token values.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Sync
{
    public interface ISyncResponse
    {
        bool Overwrite { get; }
        bool HasMoreData { get; }
        string Token { get; }

        IEnumerable<string> CurrentUids();
        IEnumerable<string> DeletedUids();
    }
}
