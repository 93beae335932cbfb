namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Runs, pauses and stops the filter graph (a dual interface; only the vtable part is used).
    /// </summary>
    [ComImport,
    Guid("56a868b1-0ad4-11ce-b03a-0020af0ba770"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]
    internal interface IMediaControl
    {
        [PreserveSig] int Run();
        [PreserveSig] int Pause();
        [PreserveSig] int Stop();
        [PreserveSig] int GetState([In] int msTimeout, out FilterState state);
    }
}
