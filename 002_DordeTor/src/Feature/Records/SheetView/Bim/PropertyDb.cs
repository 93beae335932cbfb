// Plain stand-in: the reader of a model's property database (a third-party file format, like the
// F2D geometry beside it). It reads no properties: no element is found.
using System;

namespace DordeTor.Bim
{
    public class PropertyDb : IDisposable
    {
        public PropertyDb(string pdbPath)
        {
        }

        /// <summary>
        /// The element with the given id, or null when the database holds none.
        /// </summary>
        public PropertyDbObject GetObject(uint dbid) => null;

        public void Dispose()
        {
        }
    }
}
