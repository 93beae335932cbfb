/*
 * Reports the current environment and region and whether the network is up. The request, download
 * and upload methods each return a Task, but they hand their NetworkResponse to a callback, so
 * results are read there and not from the Task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Network;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;

namespace DordeTor.Foundation
{
    /// <summary>
    /// The host's network, which the native core calls for requests, downloads and uploads.
    /// </summary>
    public interface IGalbeVanNetwork
    {
        ForgeAPIEnvironment CurrentEnvironment();

        ForgeRegion CurrentRegion();

        bool IsNetworkAvailable();

        Task MakeRequest(NetworkRequest request, Action<NetworkResponse> callback);

        Task DownloadAsset(string destinationPath, bool overwrite, NetworkRequest request, Action<NetworkResponse> callback);

        Task UploadRequest(string filePath, UploadRequest request, Dictionary<string, string> fields, FileUploadType uploadType, Action<NetworkResponse> callback);
    }
}
