/*
 * Describes a DirectShow filter by its moniker display string and friendly name, and creates
 * filter instances from such a string. From a string, the moniker is parsed with a bind context
 * and its name is read. From an existing moniker, the display name and the name are read directly.
 * Names come from the moniker's property bag "FriendlyName" entry, and any failure gives an empty
 * name. COM objects created along the way are released with Marshal.ReleaseComObject.
 */
using System;
using System.Runtime.InteropServices;
using DordeTor.Feature.Collaboration.Photos.DShowWrapper;
using DordeTor.Library.Feature.Collaboration.Photos.Services;

namespace DordeTor.Library.Feature.Collaboration.Photos.DShowWrapper
{
    public class FilterInfo : IFilterInfo
    {
        public string Name { get; }
        public string MonikerString { get; }

        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            // An unparsable moniker string still yields an object, with an empty Name.
            Name = GetName(monikerString);
        }

        internal FilterInfo(System.Runtime.InteropServices.ComTypes.IMoniker moniker)
        {
            MonikerString = GetMonikerString(moniker);
            Name = GetName(moniker);
        }

        public override string ToString() => Name;

        /// <summary>
        /// Returns null if the bind context or the parse fails, or if the bound object is not an
        /// IBaseFilter.
        /// </summary>
        internal static IBaseFilter CreateFilter(string filterMoniker)
        {
            object srcFilter = null;
            // Receives the count of characters the parser consumed; it is not used afterwards.
            int cch = 0;

            // Zero is S_OK; any other HRESULT skips the whole bind.
            int result = NativeMethods.CreateBindCtx(0, out var bindCtx);

            if (result == 0)
            {
                result = NativeMethods.MkParseDisplayName(bindCtx, filterMoniker, ref cch, out var moniker);

                if (result == 0)
                {
                    Guid filterID = typeof(IBaseFilter).GUID;
                    // The filter is bound by the IBaseFilter interface GUID; this managed IMoniker
                    // call throws on failure instead of returning a code.
                    moniker.BindToObject(null, null, ref filterID, out srcFilter);
                    // Only the moniker and bind context are released; the created filter is handed
                    // to the caller.
                    Marshal.ReleaseComObject(moniker);
                }
                Marshal.ReleaseComObject(bindCtx);
            }

            return srcFilter as IBaseFilter;
        }

        private static string GetMonikerString(System.Runtime.InteropServices.ComTypes.IMoniker moniker)
        {
            // No bind context or reference moniker is passed, so the display name stands on its
            // own.
            moniker.GetDisplayName(null, null, out string displayName);

            return displayName;
        }
        private static string GetName(System.Runtime.InteropServices.ComTypes.IMoniker moniker)
        {
            object bagObj = null;
            IPropertyBag bag = null;

            try
            {
                Guid bagId = typeof(IPropertyBag).GUID;
                // Opens the moniker's property storage as an IPropertyBag to read the device's
                // description.
                moniker.BindToStorage(null, null, ref bagId, out bagObj);
                bag = (IPropertyBag)bagObj;

                object val = string.Empty;
                int hr = bag.Read("FriendlyName", ref val, IntPtr.Zero);

                // A non-zero HRESULT is turned into an exception, which the catch below converts
                // to an empty name.
                if (hr != 0)
                {
                    Marshal.ThrowExceptionForHR(hr);
                }

                string ret = (string)val;

                // A null or empty friendly name is treated as a failure as well, so callers see ""
                // in every failing case.
                if (ret == null || ret.Length < 1)
                {
                    throw new ApplicationException();
                }

                return ret;
            }
            catch (Exception)
            {
                return "";
            }
            finally
            {
                // Runs on success and failure, releasing the property bag object if it was
                // obtained.
                bag = null;

                if (bagObj != null)
                {
                    Marshal.ReleaseComObject(bagObj);
                    bagObj = null;
                }
            }
        }
        /// <summary>
        /// Gives "" when the bind context or the parse fails, and releases the moniker and bind
        /// context otherwise.
        /// </summary>
        private static string GetName(string monikerString)
        {
            System.Runtime.InteropServices.ComTypes.IMoniker moniker = null;

            string name = "";

            int cch = 0;

            int hr = NativeMethods.CreateBindCtx(0, out var bindCtx);

            if (hr == 0)
            {
                hr = NativeMethods.MkParseDisplayName(bindCtx, monikerString, ref cch, out moniker);

                if (hr == 0)
                {
                    name = GetName(moniker);
                    Marshal.ReleaseComObject(moniker);
                    moniker = null;
                }
                Marshal.ReleaseComObject(bindCtx);
                bindCtx = null;
            }

            return name;
        }
    }
}
