/*
 * Holds an annotation's creator email, Uid and linked sheet name, read from an IAnnotationVisual
 * or rebuilt from JSON. Json.NET uses the constructor marked JsonConstructor and matches its
 * parameters to the properties by name.
 */
using DordeTor.Feature.Records.SheetView.Controls.Annotations;
using DordeTor.Library.DataModels.Annotations;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace DordeTor.Feature.Records.SheetView.Controls.ZoomableCanvas
{
    public class AnnotationPeerMetaData
    {
        public string CreatedByEmail { get; set; }

        public string Uid { get; set; }

        public string LinkedSheetName { get; set; }

        public AnnotationPeerMetaData(IAnnotationVisual visual)
        {
            CreatedByEmail = visual.Annotation.CreatedByEmail;
            Uid = visual.Annotation.Uid;
            // Non-links get an empty string; a link whose annotation is not a Link or has no
            // Target gets null.
            LinkedSheetName = visual.IsLink ? (visual.Annotation as Link)?.Target?.Name : string.Empty;
        }

        [JsonConstructor]
        public AnnotationPeerMetaData(string createdByEmail, string uid, string linkedSheetName)
        {
            CreatedByEmail = createdByEmail;
            Uid = uid;
            LinkedSheetName = linkedSheetName;
        }
    }
}
