/*
 * Reads the Kotlin-side index version as a long, with no conversion or wrapping.
 */
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models;
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models {
public static class SearchTextNamespace {
  public static long Get_Index_Version() => Lib.instance.kotlin.root.com.dordetor.galbevan.models.searchText.Get_Index_Version();
}
}
