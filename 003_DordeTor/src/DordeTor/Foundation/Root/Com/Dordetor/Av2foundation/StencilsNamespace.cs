/*
 * Static float helpers that each pass a single value to the model and return its float result
 * unchanged.
 */
using System;
using System.Reactive.Linq;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public static class StencilsNamespace {
        public static float AsPositiveRadians(Single thiz) {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.AsPositiveRadians(thiz);
        }
        public static float ToDegrees(Single thiz) {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.ToDegrees(thiz);
        }
        public static float ToRadians(Single thiz) {
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.stencils.ToRadians(thiz);
        }
    }
}
