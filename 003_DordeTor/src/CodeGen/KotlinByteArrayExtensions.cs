namespace CodeGen
{
    internal static class KotlinByteArrayExtensions
    {
        /// <summary>
        /// Takes over the handle; a zero handle (a native null) gives null.
        /// </summary>
        public static KotlinByteArray ToManaged(this KotlinByteArray__Internal item)
        {
            return item.pinned == 0 ? null : new KotlinByteArray(item);
        }
    }
}
