namespace DordeTor.Library.Utils
{
  /// <summary>
  /// Returns whether the conversion succeeded; output is written through the out parameter.
  /// </summary>
  public delegate bool ValueConverter<in TInput, TOutput>(TInput input, out TOutput output);
}
