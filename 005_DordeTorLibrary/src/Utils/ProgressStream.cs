/*
 * Wraps another stream and passes each call through to it, while tracking how far reads, writes
 * and seeks have moved. Whenever the tracked offset has moved more than threshold bytes since the
 * last report, it raises Progress with that offset as a percentage of the length given to the
 * constructor. The percentage is not bounded, so going past that length reports over 100.
 */
using System;
using System.IO;
using DordeTor.Foundation.Utils;

namespace DordeTor.Library.Utils {
    public class ProgressStream : Stream {
        public event Action<decimal> Progress;
        public override bool CanRead => this.source.CanRead;
        public override bool CanSeek => this.source.CanSeek;
        public override bool CanWrite => this.source.CanWrite;
        public override long Length => this.source.Length;
        /// <summary>
        /// Position reports the offset moved through this wrapper; setting it seeks the source stream.
        /// </summary>
        public override long Position { get => this.offset; set => this.Seek(value, SeekOrigin.Begin); }

        private readonly Stream source;
        private readonly int threshold;
        private long offset;
        private long lastOffset;
        private long length;

        public ProgressStream(Stream source, long length, int threshold) {
            this.source = source;
            this.length = length;
            this.threshold = threshold;
        }

        protected virtual void OnProgress(decimal progress) {
            Progress?.Invoke(progress);
        }

        private void SetOffset(long offset) {
            this.offset = offset;
            // Math.Abs makes backward seeks count too. Example: with threshold 1000 and length
            // 10000, reads of 600 and then 600 bytes work out as follows. The first 600 is not
            // over 1000, but the total of 1200 is, so Progress gets 12 and lastOffset becomes
            // 1200. The length must be nonzero, since decimal division by zero throws.
            if (Math.Abs(offset - this.lastOffset) > this.threshold) {
                var progress = ((decimal) offset) / (decimal) this.length * 100;
                OnProgress(progress);
                this.lastOffset = this.offset;
            }
        }

        public override void Flush() => this.source.Flush();

        public override long Seek(long offset, SeekOrigin origin) {
            var result = this.source.Seek(offset, origin);
            this.SetOffset(result);
            return result;
        }

        public override void SetLength(long value) {
            this.source.SetLength(value);
            // Keeps the percentage base in step with the new source length.
            this.length = value;
        }

        public override int Read(byte[] buffer, int offset, int count) {
            var result = this.source.Read(buffer, offset, count);
            this.SetOffset(this.offset + result);
            return result;
        }

        public override void Write(byte[] buffer, int offset, int count) {
            this.source.Write(buffer, offset, count);
            // Write returns nothing, so the requested count is taken as the number of bytes
            // written.
            this.SetOffset(this.offset + count);
        }
    }
}
