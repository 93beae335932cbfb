/*
 * Payload recording whether the photo log was empty; read-only after construction.
 */
using System;

namespace DordeTor.Library.Events
{
    public class PhotoLogOpenedEventArgs : EventArgs
    {
        public bool IsEmpty { get; }

        public PhotoLogOpenedEventArgs(bool isEmpty)
        {
            IsEmpty = isEmpty;
        }

    }
}
