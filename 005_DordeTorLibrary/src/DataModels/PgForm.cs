/*
 * Project-scoped form whose only data is its file, mapped to the wire form's File property.
 */
using JetBrains.Annotations;
using DordeTor.Library.WireProtocol;

namespace DordeTor.Library.DataModels
{
    [WireType(typeof(WirePgForm))]
    [PublicAPI]
    public class PgForm : ProjectObject
    {
        [WireProperty("File")]
        public PgFormFile FormFile { get; set; }

        #region Constructors

        public PgForm(Project project) : base(project)
        {

        }
        #endregion
    }
}
