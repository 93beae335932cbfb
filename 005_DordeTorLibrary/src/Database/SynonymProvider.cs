/*
 * Reads synonym pairs from a JSON resource embedded in the assembly and passes each pair,
 * lowercased, to a callback supplied by the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace DordeTor.Library.Database
{
    public class SynonymProvider : ISynonymProvider
    {
        public void FillDictionary(Action<string, string> addSynonymPair)
        {
            // The JSON maps each word to an array of synonyms; a word with three synonyms causes
            // three callback calls.
            var dict = JsonConvert.DeserializeObject<Dictionary<string, string[]>>(GetSynonymTextFromFile());

            foreach (var word in dict.Keys)
            {
                foreach (var synonym in dict[word])
                {
                    addSynonymPair.Invoke(word.ToLower(), synonym.ToLower());
                }
            }
        }

        public static string GetSynonymTextFromFile()
        {
            var assembly = Assembly.GetExecutingAssembly();
            // If no embedded resource has this exact name, GetManifestResourceStream returns null
            // and the StreamReader constructor throws.
            var resourceName = $"DordeTor.Library.Database.sheet_search_synonyms.json";
            using (Stream stream = assembly.GetManifestResourceStream(resourceName))
            using (StreamReader reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
