/*
 * Wraps a native sheet-sharing object that is built from a ProjectUid and a Network and then asked
 * to share one sheet or a list of sheets. Each share call returns the native result as a managed
 * string. Both share calls check disposal, pass pointer.Ref together with the sheet handles and
 * the two markup flags to Lib.instance, and unwrap the returned string. Casting treats null as
 * castable, FromPinned builds over a ref from CreateNewRef, and OnDispose releases pointer.
 */
using System;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network;
using System.Collections;
using System.Collections.Generic;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.ApiRequests
{

    public partial class SheetShareApi : KotlinWrapper
    {
        internal readonly KotlinRef<SheetsApiRequestsSheetShareApi__Internal> pointer;

        internal SheetShareApi(SheetsApiRequestsSheetShareApi__Internal item)
        {
            pointer = new KotlinRef<SheetsApiRequestsSheetShareApi__Internal>(item);
        }
        internal override IntPtr GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }

        public override string ToString()
        {
            if (isDisposed)
            return "[Disposed!] " + base.ToString();
            return base.ToString();
        }

        /// <summary>
        /// Null passes this check, so TryCastFrom(null) reaches FromPinned and returns null rather
        /// than failing.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || Lib.instance.IsInstance(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.apiRequests.sheetShareApi.Type());

        public static SheetShareApi TryCastFrom(KotlinWrapper other)
        {
            if (IsCastableFrom(other))
            {
                return FromPinned(other);
            }
            return null;
        }
        public static SheetShareApi CastFrom(KotlinWrapper other)
        {
            if (other == null)
            return null;
            var result = TryCastFrom(other);
            if (result == null)
            throw new InvalidCastException($"Cannot cast from {other.GetType()} to SheetShareApi");
            return result;
        }
        internal static SheetShareApi FromStableRef(IntPtr stableRef)
        {
            return new SheetShareApi(new SheetsApiRequestsSheetShareApi__Internal() { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef(stableRef).pinned });
        }
        internal static SheetShareApi FromPinned(IKotlinPinned kotlinPinned)
        {
            if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
            return null;
            return new SheetShareApi(new SheetsApiRequestsSheetShareApi__Internal() { pinned = kotlinPinned.CreateNewRef() });
        }
        public SheetShareApi CreateNewRef()
        {
            return FromPinned(this);
        }
        static SheetsApiRequestsSheetShareApi__Internal BuildNative(ProjectUid projectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network)
        {
            // Reads pointer.Ref from both arguments, so a null projectUid or network throws
            // NullReferenceException before any native object is made.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.apiRequests.sheetShareApi.SheetShareApi(projectUid.pointer.Ref, network.pointer.Ref);
        }
        public SheetShareApi(ProjectUid projectUid, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Network.Network network) : this(BuildNative(projectUid, network))
        {
        }
        /// <summary>
        /// A null uid throws NullReferenceException at uid.pointer; the two flags reach the native
        /// call unchanged.
        /// </summary>
        public string ShareSheetBlocking(SheetUid uid, bool includePublicMarkups, bool includePrivateMarkups)
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(SheetShareApi), $"Accessing disposed object");
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.apiRequests.sheetShareApi.ShareSheetBlocking(pointer.Ref, uid.pointer.Ref, includePublicMarkups, includePrivateMarkups).UnwrapStringAndDispose();
        }
        public string ShareSheetsBlocking(IList<SheetUid> uids, bool includePublicMarkups, bool includePrivateMarkups)
        {
            if (isDisposed)
            throw new ObjectDisposedException(nameof(SheetShareApi), $"Accessing disposed object");
            using KotlinRef<KotlinCollectionsList__Internal> __UIDSForWrapping = uids.ToKotlin(genericParam => (genericParam.pointer, false));
            // The list of SheetUid handles built just above gives each entry as its pointer with
            // the flag false. Its using declaration releases that list only after this native call
            // has returned.
            return Lib.instance.kotlin.root.com.dordetor.galbevan.sheets.apiRequests.sheetShareApi.ShareSheetsBlocking(pointer.Ref, __UIDSForWrapping.Ref, includePublicMarkups, includePrivateMarkups).UnwrapStringAndDispose();
        }
    }
}
