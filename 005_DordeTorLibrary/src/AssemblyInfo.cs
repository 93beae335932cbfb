namespace DordeTor.Library {
  public interface IMachineInfo {
    ulong RamInMbs { get; }
    bool TouchPresent { get; }
    bool StylusPresent { get; }
    string Manufacturer { get; }
    string Model { get; }
    int MonitorCount { get; }
    string MonitorSizes { get; }
    bool IsSurface { get; }
    string GetOsInfo();
    string VideoCard { get; }
  }

  public enum ImageFormat {
    [System.Runtime.Serialization.EnumMember(Value = "bmp")] Bmp,
    [System.Runtime.Serialization.EnumMember(Value = "jpg")] Jpg,
    [System.Runtime.Serialization.EnumMember(Value = "gif")] Gif,
    [System.Runtime.Serialization.EnumMember(Value = "tiff")] Tiff,
    [System.Runtime.Serialization.EnumMember(Value = "png")] Png,
    Unknown,
  }
}
