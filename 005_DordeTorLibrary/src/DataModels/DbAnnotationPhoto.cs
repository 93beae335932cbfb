/*
 * Join row in AnnotationPhotos that links one annotation to one photo by id, with navigation
 * properties to both, so an annotation can carry several photos.
 */
using System.ComponentModel.DataAnnotations.Schema;
using DordeTor.Library.Database;

namespace DordeTor.Library.DataModels
{
    [Table("AnnotationPhotos")]
    public class DbAnnotationPhoto : DbProjectObject
    {
        public string AnnotationId { get; set; }
        public string PhotoId { get; set; }

        public DbAnnotation Annotation { get; set; }
        public DbPhoto Photo { get; set; }
    }
}
