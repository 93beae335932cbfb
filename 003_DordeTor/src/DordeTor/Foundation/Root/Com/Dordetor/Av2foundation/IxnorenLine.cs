using System;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation
{
    /// <summary>
    /// Wrapper of a native line element, as RectangularArea.LineBBox takes it.
    /// </summary>
    public class IxnorenLine : KotlinWrapper
    {
        internal readonly KotlinRef<Av2foundationIxnorenLine__Internal> pointer;

        internal override IntPtr GetPinned() { return pointer.Pinned; }

        internal IxnorenLine(Av2foundationIxnorenLine__Internal item)
        {
            pointer = item.Wrap();
        }

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
    }
}
