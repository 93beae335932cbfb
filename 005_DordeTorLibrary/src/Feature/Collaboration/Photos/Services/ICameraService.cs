/*
 * Lists the connected camera devices, each giving a name and a moniker string.
 */
using System.Collections.Generic;

namespace DordeTor.Library.Feature.Collaboration.Photos.Services
{
    public interface ICameraService
    {
        List<IFilterInfo> ConnectedDevices { get; }
    }

    public interface IFilterInfo
    {
        string Name { get; }
        string MonikerString { get; }
    }
}
