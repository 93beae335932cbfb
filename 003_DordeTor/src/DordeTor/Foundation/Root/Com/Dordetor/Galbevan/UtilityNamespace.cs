/*
 * Static entry points that forward to native utility functions: internal byte-array helpers that
 * read strings and little-endian integers, split an array into chunks or render it as hex, a
 * double-to-string call with a decimal count, and public calls that set or fetch mock feature flag
 * stores for a ProjectContext or GlobalContext. Each method is a single call into
 * CodeGen.Lib.instance, so nothing here holds state and no call has to come before another.
 */
using System;
using CodeGen;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Utility;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
  public static class UtilityNamespace {
    /// <summary>
    /// The native list comes back wrapped in a KotlinRef, which the caller then holds and disposes,
    /// as the wrapper classes do in OnDispose.
    /// </summary>
    internal static KotlinRef<KotlinCollectionsList__Internal> Chunked(KotlinByteArray__Internal thiz, int size) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.Chunked.Invoke(thiz, size).Wrap();
    }

    internal static string GetHexString(KotlinByteArray__Internal thiz) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.GetHexString.Invoke(thiz).UnwrapStringAndDispose();
    }

    internal static string ReadString(KotlinByteArray__Internal thiz, int offset, int length) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.ReadString.Invoke(thiz, offset, length).UnwrapStringAndDispose();
    }

    /// <summary>
    /// The 16-bit read comes back widened to uint, so both integer readers return the same type;
    /// the offset is passed on without any check here.
    /// </summary>
    internal static uint ReadUInt16LE(KotlinByteArray__Internal thiz, int offset) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.ReadUInt16LE.Invoke(thiz, offset);
    }

    internal static uint ReadUInt32LE(KotlinByteArray__Internal thiz, int offset) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.ReadUInt32LE.Invoke(thiz, offset);
    }

    /// <summary>
    /// The context's reference is taken through pointer.Ref, so a null context throws
    /// NullReferenceException before any native call is made.
    /// </summary>
    public static void SetWindowsMockProjectFeatureFlagStore(ProjectContext thiz) {
      CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.SetWindowsMockProjectFeatureFlagStore.Invoke(thiz.pointer.Ref);
    }

    public static void SetWindowsMockUserFeatureFlagStore(GlobalContext thiz) {
      CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.SetWindowsMockUserFeatureFlagStore.Invoke(thiz.pointer.Ref);
    }

    public static string KotlinToString(double thiz, int numOfDec) {
      return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.KotlinToString.Invoke(thiz, numOfDec).UnwrapStringAndDispose();
    }

    public static WindowsProjectFeatureFlagStoreMock WindowsMockProjectFeatureFlagStore(ProjectContext thiz) {
      var ret =
        CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.WindowsMockProjectFeatureFlagStore.Invoke(thiz.pointer.Ref);
      // A zero pinned handle from the native side becomes null rather than a wrapper around an
      // empty reference.
      return ret.pinned != IntPtr.Zero ? new WindowsProjectFeatureFlagStoreMock(ret) : null;
    }

    public static WindowsUserFeatureFlagStoreMock WindowsMockUserFeatureFlagStore(GlobalContext thiz) {
      var ret =
        CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.utility.WindowsMockUserFeatureFlagStore.Invoke(thiz.pointer.Ref);
      return ret.pinned != IntPtr.Zero ? new WindowsUserFeatureFlagStoreMock(ret) : null;
    }
  }

}
