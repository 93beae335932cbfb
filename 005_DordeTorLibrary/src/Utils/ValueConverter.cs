namespace DordeTor.Library.Utils
{
  /// <summary>
  /// Returns whether the conversion succeeded; output is written only through the ref parameter.
  /// </summary>
  public delegate bool ValueConverter<in TInput, TOutput>(TInput input, ref TOutput output);
}
