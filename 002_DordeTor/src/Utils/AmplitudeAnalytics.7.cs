using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using DordeTor.Library.Analytics;

namespace DordeTor.Utils
{
     public partial class AmplitudeAnalytics : IAnalytics
     {
         private class CommonMarkupFields
         {
             public string EntityId { get; set; }
             public EntityType EntityType { get; set; }
             public ViewableType ViewableType { get; set; }
             public string FileExtension { get; set; }
         }

         /// <summary>
         /// Returns null for a null input or any kind not listed below, so callers must handle a
         /// missing category.
         /// </summary>
         internal static FeatureBoundType? MapToFeatureBoundType(BoundEntityType? entityType)
         {
             switch (entityType)
             {
                 // Default entities are reported under the Web category.
                 case BoundEntityType.Default:
                     return FeatureBoundType.Web;
                 case BoundEntityType.Project:
                     return FeatureBoundType.Project;
                 case BoundEntityType.Restricted:
                     return FeatureBoundType.Restricted;
             }
 
             return null;
         }
     }

}
