/*
 * Exposes SVG path helpers from the library reached through Lib.instance as plain static methods,
 * converting arguments and results at the boundary. Managed Command lists become temporary library
 * lists via ToKotlin. Lists coming back are copied element by element into ImmutableList results.
 * Each temporary sits in a using block, so it is disposed once the call and the copy finish, and
 * nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Collections.Immutable;
using CodeGen;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry;
using DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation {
    public static class SvgNamespace {
        /// <summary>
        /// The value comes straight from the library and is returned unchanged; no computation
        /// happens on this side.
        /// </summary>
        public static Single Get_Cp1_Scale_Factor() {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.Get_Cp1_Scale_Factor.Invoke();
        }
        public static Single Get_Cp2_Scale_Factor() {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.Get_Cp2_Scale_Factor.Invoke();
        }
        /// <summary>
        /// The two vectors go in as separate components, (ux, uy) then (vx, vy), and the library's
        /// angle is returned as is.
        /// </summary>
        public static Single AngleBetween(Single ux, Single uy, Single vx, Single vy) {
            return Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.AngleBetween.Invoke(ux, uy, vx, vy);
        }
        public static DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea GetPathBoundingBox(IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command> path) {
            // Only each Command's pointer is handed over, paired with false. The temporary list
            // lives just long enough for the library call and for wrapping its result in a new
            // RectangularArea.
            using (var a = path.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command, Av2foundationSvgCommand__Internal>(genericParam => (genericParam.pointer, false))) {
                return new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.RectangularArea(Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.GetPathBoundingBox.Invoke(a.Ref));
            }
        }
        public static ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command> ParsePath(String d) {
            using (var a = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.ParsePath.Invoke(d).Wrap<KotlinCollectionsList__Internal>()) {
                // Each element gets its own reference from CreateNewRef, so the returned Commands
                // do not depend on the list wrapper disposed when the using block ends.
                return a.ToList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command>(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command(new Av2foundationSvgCommand__Internal{ pinned = x.CreateNewRef() }));
            }
        }
        public static ImmutableList<String> SplitCommand(String c) {
            using (var a = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.SplitCommand.Invoke(c).Wrap<KotlinCollectionsList__Internal>()) {
                // Elements are converted to managed strings while the list is still open, so the
                // result does not depend on it.
                return a.ToList<String>(x => x.ToManagedString());
            }
        }
        public static ImmutableList<String> TokenizePath(String d) {
            // Uses the same string conversion as SplitCommand, applied to the list returned for d.
            using (var a = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.TokenizePath.Invoke(d).Wrap<KotlinCollectionsList__Internal>()) {
                return a.ToList<String>(x => x.ToManagedString());
            }
        }
        /// <summary>
        /// The two temporaries nest for a reason. Input list a must stay alive while the library
        /// builds b from it and from transform's reference. List b must stay open while its
        /// Commands are copied out with fresh references.
        /// </summary>
        public static ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command> TransformPath(IList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command> path, DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Matrix transform) {
            {
                using (var a = path.ToKotlin<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command, Av2foundationSvgCommand__Internal>(genericParam => (genericParam.pointer, false))) {
                    using (var b = Lib.instance.kotlin.root.com.dordetor.av2foundation.svg.TransformPath.Invoke(a.Ref, transform.pointer.Ref)
.Wrap<KotlinCollectionsList__Internal>()) {
                        return b.ToList<DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command>(x => new DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Svg.Command(new Av2foundationSvgCommand__Internal{ pinned = x.CreateNewRef() }));
                    }
                }
            }
        }
    }
}
