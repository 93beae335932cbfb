/*
 * Maps a nullable BoundEntityType to the matching FeatureBoundType used by analytics, and declares
 * a private holder for four markup properties inside the partial AmplitudeAnalytics class.
 */
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Foundation.Models;
using DordeTor.Library.Analytics;

namespace DordeTor.Utils
{
     public partial class AmplitudeAnalytics : IAnalytics
     {
         /// <summary>
         /// Plain settable property bag with no logic; being private, only members of
         /// AmplitudeAnalytics can create or read it.
         /// </summary>
         private class CommonMarkupFields
         {
             public string EntityId { get; set; }
             public EntityType EntityType { get; set; }
             public ViewableType ViewableType { get; set; }
             public string FileExtension { get; set; }
         }

         internal static FeatureBoundType? MapToFeatureBoundType(BoundEntityType? entityType)
         {
             switch (entityType)
             {
                 case BoundEntityType.Issue:
                     return FeatureBoundType.Issue;
                 case BoundEntityType.ProgressTracking:
                     return FeatureBoundType.ProgressTracking;
                 case BoundEntityType.Rfi:
                     return FeatureBoundType.Rfi;
                 case BoundEntityType.Photo:
                     return FeatureBoundType.Photo;
                 case BoundEntityType.Calibration:
                     return FeatureBoundType.Calibration;
             }
 
             // Reached for a null entityType and for any value outside the five listed cases, so
             // callers must expect null.
             return null;
         }
     }

}
