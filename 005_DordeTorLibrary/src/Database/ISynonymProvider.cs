/*
 * A provider that hands each synonym pair to the caller's callback instead of returning a
 * collection.
 */
using System;

namespace DordeTor.Library.Database
{
    public interface ISynonymProvider
    {
        void FillDictionary(Action<string, string> addSynonymPair);
    }
}
