using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation.ClientOperationDriver
{
    /// <summary>
    /// Performs, commits, rolls back and deletes the host's own push operations for the native push queue.
    /// </summary>
    public interface IClientPushOperationDriver
    {
        OperationResponse PerformOperation(string clientOperationIdentifier, string projectUid);

        void Commit(string clientOperationIdentifier, string projectUid);

        void Rollback(string clientOperationIdentifier, string projectUid);

        void Delete(string clientOperationIdentifier, string projectUid);

        NativeOperationDataWrapper NativeOperationData(string nativePushItemUid);
    }
}
