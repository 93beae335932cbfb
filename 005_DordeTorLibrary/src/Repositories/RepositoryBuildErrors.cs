/*
 * Counts entities that could not be resolved while a project repository was built and reports them
 * as one warning. Callers set or increment the six counters. HasErrors is true when any counter is
 * above zero. ToString writes one line per nonzero counter, and ReportIfHasErrors raises a
 * ProjectBuildException carrying that text as a warning only when HasErrors holds.
 */
using System.Text;
using DordeTor.Library.Exceptions;
using DordeTor.Library.Sync;

namespace DordeTor.Library.Repositories
{
    public class RepositoryBuildErrors
    {
        /// <summary>
        /// Counters are compared with &gt; 0, so a negative count does not count as an error.
        /// </summary>
        public bool HasErrors => MissingDocumentVersions > 0
                                 || MissingChangeTargets > 0
                                 || MissingChangeOldValues > 0
                                 || MissingChangeNewValues > 0
                                 || MissingChangeAdds > 0
                                 || MissingChangeRemoves > 0;

        public int MissingDocumentVersions { get; set; }
        public int MissingChangeTargets { get; set; }
        public int MissingChangeOldValues { get; set; }
        public int MissingChangeNewValues { get; set; }
        public int MissingChangeAdds { get; set; }
        public int MissingChangeRemoves { get; set; }

        /// <summary>
        /// Builds one line per nonzero counter and leaves the others out. For example,
        /// MissingChangeTargets = 2 with everything else 0 gives just "2 change row(s) pointed to a
        /// target uid that failed to resolve." When all counters are zero, the result is an empty
        /// string.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            if (MissingDocumentVersions > 0)
            {
                sb.Append("No document version found for ")
                    .Append(MissingDocumentVersions)
                    .Append(" document(s). Created empty document version - this is a result of bad backend data. Verify ")
                    .Append(nameof(MissingDocumentVersionSync))
                    .AppendLine(" is running.");
            }

            if (MissingChangeTargets > 0)
            {
                sb.Append(MissingChangeTargets)
                    .AppendLine(" change row(s) pointed to a target uid that failed to resolve.");
            }

            if (MissingChangeOldValues > 0)
            {
                sb.Append(MissingChangeOldValues)
                    .AppendLine(" change row(s) had a non-null old value that failed to resolve.");
            }

            if (MissingChangeNewValues > 0)
            {
                sb.Append(MissingChangeNewValues)
                    .AppendLine(" change row(s) had a non-null new value that failed to resolve.");
            }

            if (MissingChangeAdds > 0)
            {
                sb.Append(MissingChangeAdds)
                    .AppendLine(" change row(s) represented adding an entity that failed to resolve.");
            }

            if (MissingChangeRemoves > 0)
            {
                sb.Append(MissingChangeRemoves)
                    .AppendLine(" change row(s) represented removing an entity that failed to resolve.");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Does nothing when every counter is zero, so it can be called after each build without
        /// checking first.
        /// </summary>
        public void ReportIfHasErrors()
        {
            if (HasErrors)
            {
                new ProjectBuildException(ToString()).ReportAsWarning();
            }
        }
    }
}
