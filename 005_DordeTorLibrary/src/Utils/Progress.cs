/*
 * Combines weighted ProgressChunk objects into one percentage. Each added chunk's Changed event is
 * forwarded as this object's Changed, so listeners can re-read Value whenever any chunk moves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DordeTor.Foundation.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils {
    public class Progress {
        public event Action<Progress> Changed;
        public IReadOnlyList<ProgressChunk> Chunks => this.chunks;
        public int TotalWeight { get; private set; }
        /// <summary>
        /// Weighted mean of chunk values times 100, passed through Clamp(0, 100), with NaN values
        /// counted as 0. Example: weights 1 and 3 with values 0.5 and 1.0 give TotalWeight 4, and
        /// 0.5*0.25 + 1.0*0.75 = 0.875, so the result is 87.5.
        /// </summary>
        public double Value => (this.Chunks.Sum(x => ((x.Value.IsNaN() ? 0 : x.Value) * (((double) x.Weight) / ((double) this.TotalWeight)))) * 100).Clamp(0d, 100d);

        private List<ProgressChunk> chunks;

        public Progress() {
            this.chunks = new List<ProgressChunk>();
        }

        public static Progress Create(Action<Progress> changed) {
            var progress = new Progress();
            progress.Changed += changed;
            return progress;
        }

        public ProgressChunk AddChunk(ProgressChunk chunk) {
            // A chunk with weight 0 or less is returned to the caller but is never tracked or
            // forwarded.
            if (chunk.Weight > 0) {
                chunk.Changed += () => {
                    this.Changed?.Invoke(this);
                };
                this.chunks.Add(chunk);
                this.TotalWeight = this.chunks.Sum(x => x.Weight);
                this.Changed?.Invoke(this);
            }
            return chunk;
        }
    }
}
