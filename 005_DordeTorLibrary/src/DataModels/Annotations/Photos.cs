/*
 * A photo annotation that holds a title and a list of child photos. It plugs into the annotation
 * framework in three ways: visitor dispatch, a generator used for copying, and conversion to
 * report data. Copying fills a PhotosGenerator with the title and a copied generator for each
 * photo. Reporting flattens the annotation's metadata and its photos, newest first, into
 * PhotoAnnotationReportData.
 */
using System.Collections.Immutable;
using System.Linq;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Database;
using DordeTor.Library.Reports;
using DordeTor.Library.WireProtocol;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.Annotations
{
    using Resources = DordeTor.Localization.Resources;
    public class Photos : Annotation, IReportableObject<PhotoAnnotationReportData>, IBaseObject
    {
        [DbContainerProperty("AnnotationId")]
        [WireProperty("PhotoIds")]
        public ChildObjectList<AnnotationPhoto> Items
        {
            get;
        }

        [DbProperty("Text")]
        [WireProperty("Title")]
        public string Title
        {
            get;
            set;
        }

        public Photos(Project project) : base(project)
        {
            // Gives the list a callback that sets an item's Annotation to this instance, so photos
            // are tied back to their owning annotation.
            Items = new ChildObjectList<AnnotationPhoto>(x => x.Annotation = this);
        }

        /// <summary>
        /// Photo annotations always report that they cannot be resized.
        /// </summary>
        public override bool CanResize
        {
            get => false;
        }

        public override string AnnotationTypeName
        {
            get => Resources.MarkupTypePhoto;
        }

        public override void Accept(IAnnotationVisitor visitor)
        {
            visitor.VisitPhotos(this);
        }

        protected override ProjectObjectGenerator GetObjectGenerator() => new PhotosGenerator();

        protected override void OnCopy(ProjectObjectGenerator generator)
        {
            base.OnCopy(generator);

            // This cast relies on GetObjectGenerator returning a PhotosGenerator. Any other
            // generator type would throw InvalidCastException.
            var g = (PhotosGenerator)generator;

            g.Title = Title;
            // Each photo is copied with the source sheet's uid, and each result is cast to
            // PhotoGenerator.
            g.PhotoGenerators = Items.Select(x => x.Photo.Copy(generator.CopiedFromSheetUid))
                .Cast<PhotoGenerator>().ToList();
        }

        public PhotoAnnotationReportData ToReportData(ReportDataContext context)
        {
            // A null or whitespace Title falls back to a localized default, and null Layers
            // becomes an empty string. Photos are sorted by creation time, descending, so a 10:00
            // photo is listed before a 9:00 one.
            return new PhotoAnnotationReportData(context.IncludePhotos)
            {
                Uid = Uid,
                Title = string.IsNullOrWhiteSpace(Title) ? Resources.CameraMarkup : Title,
                SheetName = Sheet.Name,
                CreatedDate = UserCreatedDate.ToSimpleDateAndTimeFormat(),
                CreatedByEmail = CreatedByEmail,
                PhotoAnnotationThumbnail = new AnnotationPortrait(this, context.PortraitService),
                Layers = string.Join(Resources.ListSeparator, Layers ?? ImmutableHashSet<string>.Empty),
                AnnotationColor = Color.ToRgbString(),
                UpdatedDate = UpdatedDate.ToSimpleDateAndTimeFormat(),
                Photos = Items.OrderByDescending(x => x.Photo.UserCreatedDate)
                    .Select(x => x.Photo.ToReportData(context)).ToArray()
            };
        }

        /// <summary>
        /// Because this is a const, its value is compiled into every assembly that references it.
        /// </summary>
        public const string Icon =
            "F1 M 66.6667,42.6667C 76.224,42.6667 84,50.4427 84,60C 84,69.5573 76.224,77.3333 66.6667,77.3333C 57.1093,77.3333 49.3333,69.5573 49.3333,60C 49.3333,50.4427 57.1093,42.6667 66.6667,42.6667 Z M 116,17.3334C 125.573,17.3334 133.333,25.0931 133.333,34.6667L 133.333,85.3333C 133.333,94.9063 125.573,102.667 116,102.667L 17.3333,102.667C 7.75972,102.667 0,94.9063 0,85.3333L 0,34.6667C 0,25.0931 7.75972,17.3334 17.3333,17.3334L 37.3333,17.3334C 37.3333,7.75977 45.093,3.05176e-005 54.6667,3.05176e-005L 78.6667,3.05176e-005C 88.2396,3.05176e-005 96,7.75977 96,17.3334L 116,17.3334 Z M 66.6667,90.6667C 83.5781,90.6667 97.3333,76.9088 97.3333,60C 97.3333,43.0905 83.5781,29.3333 66.6667,29.3333C 49.7559,29.3333 36,43.0905 36,60C 36,76.9088 49.7559,90.6667 66.6667,90.6667 Z ";

        public const double IconWidth = 40d;
        public const double IconHeight = 31d;
    }
}
