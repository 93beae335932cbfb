/*
 * Implements IClientPushOperationDriver with members that each throw NotImplementedException, so
 * an instance satisfies the interface type but any commit, delete, rollback, perform or
 * native-data call throws at once.
 */
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;
using System;

namespace DordeTor.Foundation.ClientOperationDriver
{
    /// <summary>
    /// Holds no state, and every member ignores its parameters.
    /// </summary>
    public class MockClientPushOperationDriver : IClientPushOperationDriver
    {
        public void Commit(string clientOperationIdentifier, string projectUid)
        {
            throw new System.NotImplementedException();
        }

        public void Delete(string clientOperationIdentifier, string projectUid)
        {
            throw new System.NotImplementedException();
        }

        public NativeOperationDataWrapper NativeOperationData(string nativePushItemUid)
        {
            throw new System.NotImplementedException();
        }

        public OperationResponse PerformOperation(string clientOperationIdentifier, string projectUid)
        {
            throw new System.NotImplementedException();
        }

        public void Rollback(string clientOperationIdentifier, string projectUid)
        {
            throw new System.NotImplementedException();
        }
    }
}
