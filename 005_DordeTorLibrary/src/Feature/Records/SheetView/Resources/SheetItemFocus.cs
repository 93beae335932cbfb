/*
 * Holds what a sheet view should focus on: an annotation, an annotation plus a comment uid, or a
 * markup uid alone; members not given stay null.
 */
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.SheetView.Resources
{
    public class SheetItemFocus
    {
        public Annotation Annotation { get; }

        public string CommentUid { get; }

        public string MarkupUid { get; }

        public SheetItemFocus(Annotation annotation) => Annotation = annotation;

        public SheetItemFocus(Annotation annotation, string commentUid)
        {
            Annotation = annotation;
            CommentUid = commentUid;
        }

        public SheetItemFocus(string markupUid) => MarkupUid = markupUid;
    }
}
