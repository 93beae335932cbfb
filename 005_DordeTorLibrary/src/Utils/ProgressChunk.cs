/*
 * Holds one weighted part of a Progress: a counter guarded by a lock, plus a Total, with Value as
 * their ratio. Each update raises Changed after the lock has been released.
 */
using System;
using DordeTor.Foundation.Utils;

namespace DordeTor.Library.Utils {
    public class ProgressChunk {
        public event Action Changed;
        public int Weight { get; }
        public int Total { get; set; }
        private double current;
        private object locker = new object();

        public ProgressChunk(int weight) {
            this.Weight = weight;
        }

        public double Current {
            get {
                lock (this.locker) {
                    return current;
                }
            }
        }

        /// <summary>
        /// Takes a function of the old value, so the read and the write happen as one step under
        /// the lock.
        /// </summary>
        public void SetCurrent(Func<double, double> current) {
            lock (this.locker) {
                this.current = current.Invoke(this.current);
            }
            this.Changed?.Invoke();
        }

        public void Increment(int amount = 1) {
            lock (this.locker) {
                this.current += amount;
            }
            this.Changed?.Invoke();
        }

        /// <summary>
        /// Example: Current 25 with Total 100 gives 0.25, while a Total of 0 gives NaN or infinity.
        /// </summary>
        public double Value => this.Current / this.Total;
    }
}
