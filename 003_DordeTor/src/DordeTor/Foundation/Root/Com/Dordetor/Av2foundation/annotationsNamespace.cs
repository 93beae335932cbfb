/*
 * Exposes two native annotation constants: the touch radius as a float, and a clear color returned
 * as a new Color wrapper on every call.
 */
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public static class AnnotationsNamespace {
        public static float Get_Touch_Radius() {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.Get_Touch_Radius();
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color Get_ClearFoundationColor() {
            return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color(Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.Get_ClearFoundationColor());
        }
    }
}
