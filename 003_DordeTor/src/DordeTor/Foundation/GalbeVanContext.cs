/*
 * Exposes the native context, always calling RootNamespace.InitRuntimeIfNeeded before reading
 * Native.GalbeVanContext.
 */
using System.Runtime.CompilerServices;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan;

namespace DordeTor.Foundation
{
    public static class GalbeVanContext
    {
        public static Root.Com.Dordetor.Galbevan.GalbeVanContext Instance
        {
            get
            {
                RootNamespace.InitRuntimeIfNeeded();
                return Native.GalbeVanContext;
            }
        }
    }
}
