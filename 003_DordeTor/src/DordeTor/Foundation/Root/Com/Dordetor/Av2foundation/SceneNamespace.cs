/*
 * Static helpers that forward to scene functions in the model. Results that come back are wrapped
 * into SceneGroupData or a function reference, and the caller must dispose them. Arguments are
 * passed by their pointer references and stay owned by the caller.
 */
using System;
using System.Reactive.Linq;
using System.Collections.Immutable;
using CodeGen;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public static class SceneNamespace {
        internal static CodeGen.KotlinRef<CodeGen.KotlinFunction1__Internal> ChildrenWithOriginDot(CodeGen.KotlinFunction1__Internal childrenFn) {
                // The returned function reference is owned by the caller and must be disposed.
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.ChildrenWithOriginDot(childrenFn).Wrap();
        }
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroupData GetHandlesSceneGroup(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation ,Single handleSize ,global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Measurements.SurfaceContext surfaceContext) {
                // annotation and surfaceContext must be non-null because their pointers are read.
                // handleSize is passed unchanged.
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroupData(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.GetHandlesSceneGroup(annotation.pointer.Ref ,handleSize ,surfaceContext.pointer.Ref));
        }
        public static global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroupData GetSelectionBorderSceneGroup(global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations.IxnorenAnnotation annotation) {
                return new global::DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Scene.SceneGroupData(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.scene.GetSelectionBorderSceneGroup(annotation.pointer.Ref));
        }
    }
}
