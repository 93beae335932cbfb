namespace CodeGen
{
    /// <summary>
    /// A handle to an object held by the native core: the pinned pointer the generated
    /// <c>__Internal</c> structs carry and <see cref="KotlinWrapper"/> hands out.
    /// </summary>
    public interface IKotlinPinned
    {
        nint Pinned { get; }
    }
}
