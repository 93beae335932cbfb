/*
 * Builds an exception whose message lists each missing parent uid with the first child that refers
 * to it and how many others do, then the project uid; for example, parent P with children [a, b,
 * c] gives "P referred to by a and 2 more".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.Feature.Records.Documents.Exceptions {
    public class DocumentParentsMissingException : Exception {
        private DocumentParentsMissingException(string message) : base(message) { }

        /// <summary>
        /// Each child list must be non-empty, since First() throws otherwise.
        /// </summary>
        public static DocumentParentsMissingException Create(string projectUid, Dictionary<string, List<string>> missingParentsToChildren) {
            var message = "Missing document parents found.";
            foreach (var missingParentToChildren in missingParentsToChildren) {
                message += String.Format("\n{0} referred to by {1} and {2} more", missingParentToChildren.Key,
                    missingParentToChildren.Value.First(), missingParentToChildren.Value.Count - 1);
            }
            message = message + "\nfor project: " + projectUid;
            return new DocumentParentsMissingException(message);
        }
    }
}
