using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.Utils;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.Sync
{
    public static class SyncableDataHelper
    {
        /// <summary>
        ///     We need to continue to request board data from the api until the response says we are done.
        ///     The token needs to be updated from the result of each response.
        /// </summary>
        public static Diff Sync<T, DB>(
            string token,
            Func<string, T> api,
            DatabaseChanger dbChanger,
            IWireVisitor mapper,
            Func<T, T> modifyApiResponse = null
        )
            where T : WireBaseObject, ISyncResponse
            where DB : DbProjectObject
        {
            // Once any page reports Overwrite the flag stays set for the rest of the loop, so a
            // later page without it cannot switch back to deleting by uid.
            var deletedBig = false;
            var deleted = new HashSet<string>();
            var added = new HashSet<string>();
            while (true)
            {
                // Each call gets the token returned by the previous page; the first call uses the
                // token passed in.
                var response = api(token);

                if (modifyApiResponse != null)
                {
                    response = modifyApiResponse(response);
                }

                response.Accept(mapper);

                if (!deletedBig)
                {
                    deletedBig = response.Overwrite;
                }

                var currentUids = response.CurrentUids();
                added.UnionWith(currentUids);

                // A uid deleted on an earlier page but present again on a later one is taken out
                // of the delete set, so the last page that mentions a uid decides its fate.
                deleted.ExceptWith(currentUids);
                deleted.UnionWith(response.DeletedUids());

                token = response.Token;
                if (!response.HasMoreData) break;
            }

            // Overwrite means only the uids seen across all pages should remain, so keeping those
            // replaces deleting each removed one.
            if (deletedBig) //In this case delete and insert are interchangeable, but preserve is faster so let's do that
            {
                dbChanger.Preserve<DB>(added.ToArray());
                dbChanger.Execute();
            }
            else
            {
                dbChanger.Delete<DB>(deleted.ToArray());
                dbChanger.Execute();
            }

            return new Diff
            {
                AddedUids = added,
                DeletedUids = deleted,
                DeletedAll = deletedBig,
                FinalToken = token
            };
        }

        /// <summary>
        /// AddedUids holds every uid returned on any page, not only new ones; FinalToken is the
        /// token from the last page, for the next sync.
        /// </summary>
        public class Diff
        {
            public HashSet<string> AddedUids { get; set; }
            public HashSet<string> DeletedUids { get; set; }
            public bool DeletedAll { get; set; }
            public string FinalToken { get; set; }
        }
    }
}
