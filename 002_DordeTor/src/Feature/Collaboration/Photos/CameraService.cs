/*
 * Lists the video capture devices that DirectShow reports through its system device enumerator.
 * Each read of ConnectedDevices builds a new list, so every access re-enumerates the hardware and
 * reflects devices plugged in or removed since the last read. For each device moniker, the getter
 * wraps it in a FilterInfo and then releases the COM objects it acquired.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DordeTor.Feature.Collaboration.Photos.DShowWrapper;
using DordeTor.Library.Feature.Collaboration.Photos.DShowWrapper;
using DordeTor.Library.Feature.Collaboration.Photos.Services;

namespace DordeTor.Feature.Collaboration.Photos
{
    public class CameraService : ICameraService
    {
        public List<IFilterInfo> ConnectedDevices
        {
            get
            {
                var devices = new List<IFilterInfo>();
                var type = System.Type.GetTypeFromCLSID(InterfaceGuids.SystemDeviceEnum);

                // A one-element array is reused across every Next call, because IEnumMoniker.Next
                // fills a caller-supplied array.
                System.Runtime.InteropServices.ComTypes.IMoniker[] moniker = new System.Runtime.InteropServices.ComTypes.IMoniker[1];

                ICreateDevEnum devenum = System.Activator.CreateInstance(type) as ICreateDevEnum;
                System.Guid readingGuid = InterfaceGuids.VideoInputDevice;

                // Enumeration runs only when the HRESULT is 0 (success); any other result skips
                // the loop, and the list comes back empty.
                if (devenum.CreateClassEnumerator(ref readingGuid, out var monikerEnumerator, 0) == 0)
                {
                    while (true)
                    {
                        var result = monikerEnumerator.Next(1, moniker, System.IntPtr.Zero);
                        // The loop ends when Next stops returning S_OK or leaves the slot empty,
                        // which happens once the devices run out.
                        if (result != VfwErrorCodes.S_OK || moniker[0] == null)
                        {
                            break;
                        }

                        devices.Add(new FilterInfo(moniker[0]));
                        Marshal.ReleaseComObject(moniker[0]);
                        // The slot is cleared after release so the next Next call never sees the
                        // moniker that was just released.
                        moniker[0] = null;
                    }
                    Marshal.ReleaseComObject(monikerEnumerator);
                }

                Marshal.ReleaseComObject(devenum);

                return devices;
            }
        }
    }
}
