namespace DordeTor.Foundation
{
    /// <summary>
    /// The push-queue callbacks that the native core makes into the host.
    /// </summary>
    internal interface IPushQueueInterfaceFactoryInterop
    {
        bool EntitlementsValidationForProjectImpl(string projectUid);

        void EventListenerForProjectImpl(string projectUid, nint pushQueueEvent);

        void IncrementProjectVersionImpl(string projectUid, float amount);
    }
}
