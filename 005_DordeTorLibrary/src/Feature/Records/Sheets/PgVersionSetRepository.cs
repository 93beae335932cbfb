/*
 * Looks up version sets by uid through the Project passed to its constructor; the result may be
 * null.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public class PgVersionSetRepository : IVersionSetRepository
    {
        private readonly Project project;

        public PgVersionSetRepository(Project project)
        {
            this.project = project;
        }

        /// <inheritdoc />
        public IVersionSet? GetByUid(string uid)
        {
            return this.project.GetVersionSetByUid(uid);
        }
    }
}
