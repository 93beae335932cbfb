/*
 * Contract for sending a batch asynchronously, reporting the result as a boolean.
 */
using System;
using System.Threading.Tasks;
using DaldeNex.Analytics.Wire;

namespace DaldeNex.Network
{
    public interface INetworkUploader : IDisposable
    {
        Task<bool> SendBatchAsync(WireBatch batch);
    }
}
