/*
 * Exposes values held by the native Kotlin module as static C# getters, each of which forwards to
 * the matching accessor on CodeGen.Lib.instance. Nothing is cached here, so every call crosses
 * into native code again. String results are unwrapped into managed strings and their native
 * handles are released right away. The content-type set stays a native object inside a disposable
 * KotlinRef.
 */
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor
{
    public static class Av2foundationNamespace {
        
        public static float Get_Arrow_Marker_Line_Overlap()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Arrow_Marker_Line_Overlap();
        }
        
        public static float Get_Dash_Line_Scale_Factor()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Dash_Line_Scale_Factor();
        }
        
        public static string Get_Gif()
        {
            // UnwrapStringAndDispose turns the native string into a managed one and releases the
            // native handle, so the caller receives an ordinary string and has nothing to free.
            // Get_Jpeg and Get_Png follow the same pattern.
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Gif().UnwrapStringAndDispose();
        }
        
        public static string Get_Jpeg()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Jpeg().UnwrapStringAndDispose();
        }
        
        public static float Get_Max_Image_Bytes_Length()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Max_Image_Bytes_Length();
        }
        
        public static int Get_Max_Variable_Points()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Max_Variable_Points();
        }
        
        public static float Get_Other_Marker_Line_Overlap()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Other_Marker_Line_Overlap();
        }
        
        public static string Get_Png()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Png().UnwrapStringAndDispose();
        }
        
        public static int Get_Points_Per_Inch()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Points_Per_Inch();
        }
        
        public static double Get_Tau()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Tau();
        }
        
        /// <summary>
        /// Unlike the other getters, this returns a native set rather than a managed copy. It is
        /// internal, and the caller owns the KotlinRef and must dispose it to release the handle.
        /// </summary>
        internal static CodeGen.KotlinRef<CodeGen.KotlinCollectionsHashSet__Internal> Get_Valid_Image_Content_Types()
        {
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.Get_Valid_Image_Content_Types().Wrap();
        }
        
    }
    
}
