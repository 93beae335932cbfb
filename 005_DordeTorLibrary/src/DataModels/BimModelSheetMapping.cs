/*
 * Links one sheet of a BIM model to its extracted 2D graphics and resource folder, persisted
 * through the DbType and DbProperty attributes.
 */
using Newtonsoft.Json;
using DordeTor.Library.Database;
using System.IO;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbBimModelSheetMapping))]
    public class BimModelSheetMapping : ProjectObject
    {
        /// <summary>
        /// Both paths start from Model.Resource.UnzippedPath, so Model must be set first; for
        /// example, F2dId "abc" gives &lt;unzipped&gt;/output/abc_f2d/primaryGraphics.f2d.
        /// </summary>
        public string F2dPath => Path.Combine(Model.Resource.UnzippedPath, "output", F2dId + "_f2d", "primaryGraphics.f2d");
        public string PdbPath => Path.Combine(Model.Resource.UnzippedPath, "output", "Resource");
        
        /// <summary>
        /// Stored under the column name "ModelUid" rather than the property name.
        /// </summary>
        [DbProperty("ModelUid")]
        public BimModel Model { get; set; }
        [DbProperty(nameof(BimModelSheetMapping.F2dId))]
        public string F2dId { get; set; }
        [DbProperty(nameof(BimModelSheetMapping.ViewableId))]
        public string ViewableId { get; set; }
        [DbProperty(nameof(BimModelSheetMapping.Status))]
        public BimSheetStatus Status { get; set; }
        public BimModelSheetMapping(Project project) : base(project)
        {

        }
    }
}
