namespace CodeGen
{
    /// <summary>
    /// Wrapper of a native byte array handle, as the gzip providers take and return it.
    /// </summary>
    public class KotlinByteArray : KotlinWrapper
    {
        internal readonly KotlinRef<KotlinByteArray__Internal> pointer;

        internal KotlinByteArray(KotlinByteArray__Internal item)
        {
            pointer = new KotlinRef<KotlinByteArray__Internal>(item);
        }

        internal override nint GetPinned() => pointer.Pinned;

        protected override void OnDispose()
        {
            pointer?.Dispose();
        }
    }
}
