/*
 * Event data for a picked link target, with typed views that are each null unless Target is that
 * kind of object.
 */
namespace DordeTor.Feature.Records.SheetView.Controls
{
    using System;

    using DordeTor.Library.DataModels;

    public class HyperlinkTargetPickedEventArgs : EventArgs
    {
        public ILinkTarget Target { get; private set; }

        public Rfi Rfi => this.Target as Rfi;

        public Attachment Attachment => this.Target as Attachment;

        public Sheet Sheet => this.Target as Sheet;

        public HyperlinkTargetPickedEventArgs(ILinkTarget target)
        {
            this.Target = target;
        }
    }
}
