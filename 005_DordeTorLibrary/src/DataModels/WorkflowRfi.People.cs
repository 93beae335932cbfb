using System.Collections.Generic;
using System.Linq;

namespace DordeTor.Library.DataModels
{
    /// <summary>
    /// The people lookups UpdateBallInCourtUsers and UpdateRfiNumber read.
    /// </summary>
    public partial class WorkflowRfi
    {
        /// <summary>
        /// The project's users by uid.
        /// </summary>
        private IReadOnlyDictionary<string, User> _users =>
            Project.Users.Where(x => x.User != null && x.Uid != null)
                .GroupBy(x => x.Uid)
                .ToDictionary(x => x.Key, x => x.First().User);

        /// <summary>
        /// RFI number settings of the project; no prefix is set until one is given.
        /// </summary>
        private readonly RfiNumberSettings _people = new RfiNumberSettings();

        /// <summary>
        /// The RFI number as shown, after the project's prefix when there is one.
        /// </summary>
        public string RfiNumberFormatted { get; private set; }

        private bool IsValidUid(string uid) => !string.IsNullOrEmpty(uid) && _users.ContainsKey(uid);

        private class RfiNumberSettings
        {
            public string RfiNumberPrefix { get; set; }
        }
    }
}
