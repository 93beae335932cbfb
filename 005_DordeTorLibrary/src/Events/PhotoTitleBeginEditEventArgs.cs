/*
 * Payload naming the item whose title editing begins, by uid and image type.
 */
using System;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Events
{
    public class PhotoTitleBeginEditEventArgs : EventArgs
    {
        public string Uid { get; }
        public ImageType ImageType { get; }

        public PhotoTitleBeginEditEventArgs(string uid, ImageType imageType)
        {
            Uid = uid;
            ImageType = imageType;
        }
    }
}
