using System.IO;

namespace DordeTor.Foundation.Network
{
    internal static class StreamExtensions
    {
        /// <summary>
        /// Reads the stream to its end, or until maxLength bytes have been read.
        /// </summary>
        public static byte[] ReadToEnd(this Stream stream, int maxLength)
        {
            using var buffer = new MemoryStream();
            var chunk = new byte[4096];
            int read;
            while (buffer.Length < maxLength
                   && (read = stream.Read(chunk, 0, (int)System.Math.Min(chunk.Length, maxLength - buffer.Length))) > 0)
            {
                buffer.Write(chunk, 0, read);
            }
            return buffer.ToArray();
        }
    }
}
