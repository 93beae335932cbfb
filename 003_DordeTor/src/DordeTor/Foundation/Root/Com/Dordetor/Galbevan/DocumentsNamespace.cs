/*
 * Returns the native documents namespace's Get_Mime_Type_Fdx string as a managed string, releasing
 * the native handle.
 */
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan {
    public static class DocumentsNamespace {

        public static string Get_Mime_Type_Fdx() {
            return Lib.instance.kotlin.root.com.dordetor.galbevan.documents.Get_Mime_Type_Fdx().UnwrapStringAndDispose();
        }
    }
}
