/*
 * Wraps a PhotoStampMeta object that lives behind a pinned handle and exposes its description,
 * fill and stroke colors, dash array, line cap, line join, miter limit, stroke width and size as
 * read-only properties. Each property is fetched through the `CodeGen.Lib.instance` model the
 * first time it is read, and the value is then cached. No method here changes the wrapped object:
 * `Copy` and the `Update*` methods pass this object's handle to the bridge and wrap the object it
 * returns in a new `PhotoStampMeta`. Instances come either from an existing handle (`FromPinned`,
 * `FromStableRef`) or from `BuildNative`, which builds a new object. A nested companion wrapper
 * exposes default stroke settings, size values and the serializer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using CodeGen;
using System.Collections;

namespace DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Annotations {
    public class PhotoStampMeta :  KotlinWrapper {
        /// <summary>
        /// Owned reference to the wrapped object. `GetPinned` returns its handle, and every bridge
        /// call below passes its `Ref`. Other wrappers passed in as arguments (fill, stroke, color,
        /// span) are reached through their own `pointer` fields in the same way. `OnDispose`
        /// releases it.
        /// </summary>
        internal readonly KotlinRef<Av2foundationAnnotationsPhotoStampMeta__Internal> pointer;

        /// <summary>
        /// Each lazy runs its factory at most once. A value first read before disposal stays cached
        /// and can still be read afterwards. A first read after disposal throws
        /// `ObjectDisposedException`, and because `Lazy&lt;T&gt;` in its default mode caches a
        /// thrown exception, later reads rethrow it.
        /// </summary>
        private readonly Lazy<string> lazyDescription;
        private readonly Lazy<AnnotationColorJson> lazyFill;
        private readonly Lazy<float> lazyHeight;
        private readonly Lazy<AnnotationColorJson> lazyStroke;
        private readonly Lazy<ImmutableList<float>> lazyStrokeDashArray;
        private readonly Lazy<string> lazyStrokeLineCap;
        private readonly Lazy<string> lazyStrokeLineJoin;
        private readonly Lazy<float?> lazyStrokeMiterLimit;
        private readonly Lazy<float> lazyStrokeWidth;
        private readonly Lazy<float> lazyWidth;
        
        internal override IntPtr GetPinned() => this.pointer.Pinned;

        /// <summary>
        /// Every getter only forwards to its lazy field. The first read of each property costs one
        /// bridge call, and later reads cost none.
        /// </summary>
        public string Description => this.lazyDescription.Value;
        public AnnotationColorJson Fill => this.lazyFill.Value;
        public float Height => this.lazyHeight.Value;
        public AnnotationColorJson Stroke => this.lazyStroke.Value;
        /// <summary>
        /// The list is a managed copy made when the property is first read, so it does not depend
        /// on the wrapped object staying alive.
        /// </summary>
        public ImmutableList<float> StrokeDashArray => this.lazyStrokeDashArray.Value;
        public string StrokeLineCap => this.lazyStrokeLineCap.Value;
        public string StrokeLineJoin => this.lazyStrokeLineJoin.Value;
        /// <summary>
        /// Null when the wrapped object carries no miter limit. The plain float properties have no
        /// such case.
        /// </summary>
        public float? StrokeMiterLimit => this.lazyStrokeMiterLimit.Value;
        public float StrokeWidth => this.lazyStrokeWidth.Value;
        public float Width => this.lazyWidth.Value;
    
    
        /// <summary>
        /// `item.Wrap()` hands the incoming handle to `pointer`, so this wrapper owns it from here
        /// on. Each factory captures `item` and `model` and reads from them only when its property
        /// is first accessed.
        /// </summary>
        internal PhotoStampMeta(Av2foundationAnnotationsPhotoStampMeta__Internal item) {
            this.pointer = item.Wrap();
            var model = CodeGen.Lib.instance
                .kotlin
                .root
                .com
                .dordetor
                .av2foundation
                .annotations
                .photoStampMeta;
            this.lazyDescription = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                // `UnwrapStringAndDispose` turns the returned string handle into a managed string
                // and releases the handle. Nothing string-related is left for `OnDispose`.
                return model.Get_Description.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyFill = new Lazy<AnnotationColorJson>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                // The new color wrapper owns the handle the getter returns and belongs to this
                // object. `OnDispose` disposes it, but only if `Fill` was ever read.
                return new AnnotationColorJson(model.Get_Fill.Invoke(item));
            });
            this.lazyHeight = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return model.Get_Height.Invoke(item);
            });
            this.lazyStroke = new Lazy<AnnotationColorJson>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return new AnnotationColorJson(model.Get_Stroke.Invoke(item));
            });
            this.lazyStrokeDashArray = new Lazy<ImmutableList<float>>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                // The `using` releases the list handle once every element has gone through
                // `ToFloat` into an immutable list. For example, a two-element dash array yields
                // an `ImmutableList<float>` of count 2 that lives on after the handle is gone.
                using (var listKRef = model.Get_StrokeDashArray.Invoke(item).Wrap<KotlinCollectionsList__Internal>()) {
                    return listKRef.ToList(x => x.ToFloat());
                }
            });
            this.lazyStrokeLineCap = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return model.Get_StrokeLineCap.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeLineJoin = new Lazy<string>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return model.Get_StrokeLineJoin.Invoke(item).UnwrapStringAndDispose();
            });
            this.lazyStrokeMiterLimit = new Lazy<float?>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                // The miter limit comes back as a boxed, nullable float handle. `ToNullableFloat`
                // maps an absent value to null, and the `using` releases the box after conversion.
                using (var floatKRef = model.Get_StrokeMiterLimit.Invoke(item).Wrap<KotlinFloat__Internal>()) {
                    return floatKRef.AsAny().ToNullableFloat();
                }
            });
            this.lazyStrokeWidth = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return model.Get_StrokeWidth.Invoke(item);
            });
            this.lazyWidth = new Lazy<float>(() => {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return model.Get_Width.Invoke(item);
            });

        }

        /// <summary>
        /// Releases the owned handle first, then the color wrappers this object created. The
        /// `IsValueCreated` checks keep disposal from running a factory, which would fetch a new
        /// wrapper only to release it. Strings, floats and the dash-array copy are managed values
        /// and need no release.
        /// </summary>
        protected override void OnDispose() {
            this.pointer?.Dispose();
            if (this.lazyFill.IsValueCreated) {
                this.lazyFill.Value?.Dispose();
            }
            if (this.lazyStroke.IsValueCreated) {
                this.lazyStroke.Value?.Dispose();
            }
        }

        /// <summary>
        /// Once disposed, returns the base text with a marker instead of calling across the bridge,
        /// which would throw.
        /// </summary>
        public override string ToString() {
            if (this.isDisposed) {
                return "[Disposed!] " + base.ToString();
            }
            
            return this.KotlinToString();
        }

        
        /// <summary>
        /// A null `other` counts as castable, so `TryCastFrom(null)` reaches `FromPinned(null)` and
        /// returns null instead of throwing. Any other value is checked against the runtime type
        /// handle fetched from `Type`.
        /// </summary>
        public static bool IsCastableFrom(KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.Type.Invoke());

        /// <summary>
        /// On success, `FromPinned` takes a new reference. The result is a separate wrapper over
        /// the same object, and it must be disposed independently of `other`.
        /// </summary>
        public static PhotoStampMeta TryCastFrom(KotlinWrapper other) => PhotoStampMeta.IsCastableFrom(other) ? PhotoStampMeta.FromPinned(other) : null;

        /// <summary>
        /// A null input yields null. Otherwise a null from `TryCastFrom` means the type check
        /// failed, and it becomes an `InvalidCastException` that names the source type.
        /// </summary>
        public static PhotoStampMeta CastFrom(KotlinWrapper other) {
            if (other == null) {
        		return null;
            }
    
            var result = PhotoStampMeta.TryCastFrom(other);
            if (result == null) {
                throw new InvalidCastException($"Cannot cast from {other.GetType()} to PhotoStampMeta");
            }
    
            return result;
        }
    
        /// <summary>
        /// Resolves the stable reference to its object and wraps that object's pinned handle. The
        /// new wrapper then owns that reference.
        /// </summary>
        internal static PhotoStampMeta FromStableRef(IntPtr stableRef) => new PhotoStampMeta(new Av2foundationAnnotationsPhotoStampMeta__Internal {
    		pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
        });
    
        /// <summary>
        /// Returns null for a null source or a zero handle. Otherwise it creates a fresh reference,
        /// so the new wrapper and the source can be disposed in any order.
        /// </summary>
        internal static PhotoStampMeta FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PhotoStampMeta(new Av2foundationAnnotationsPhotoStampMeta__Internal {
            pinned = kotlinPinned.CreateNewRef()
        });
    
        /// <summary>
        /// Returns a second wrapper over the same underlying object. Both this wrapper and the
        /// returned one must be disposed.
        /// </summary>
        public PhotoStampMeta CreateNewRef() {
            return PhotoStampMeta.FromPinned(this);
        }
    
        /// <summary>
        /// Serialization-style builder that takes `seen1` and a constructor marker. A null fill or
        /// stroke is sent as the `Ref` of an empty `KotlinRef`, not dereferenced. The converted
        /// miter limit and dash array exist only for the call, and the `using` blocks release them
        /// once the new handle has come back.
        /// </summary>
        private static Av2foundationAnnotationsPhotoStampMeta__Internal BuildNative(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) {
            using(var optionalParam_strokeMiterLimit = strokeMiterLimit.ToKotlinNullable()) {
            	using(var optionalParam_strokeDashArray = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.PhotoStampMeta.Invoke(seen1, description, (fill?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, strokeLineCap, strokeLineJoin, optionalParam_strokeMiterLimit.Ref, optionalParam_strokeDashArray.Ref, strokeWidth, (stroke?.pointer ?? new KotlinRef<Av2foundationAnnotationsAnnotationColorJson__Internal>()).Ref, width, height, serializationConstructorMarker);
                }
            }
        }
        /// <summary>
        /// A constructor initializer cannot run statements, so the native object is built in the
        /// static `BuildNative` and its handle goes to the wrapping constructor.
        /// </summary>
        internal PhotoStampMeta(int seen1, string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker) : this(BuildNative(seen1, description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height, serializationConstructorMarker)) { }
        
        /// <summary>
        /// Unlike the serialization builder, this one reads `fill.pointer` and `stroke.pointer`
        /// directly, so a null fill or stroke throws `NullReferenceException` before the bridge is
        /// called.
        /// </summary>
        private static Av2foundationAnnotationsPhotoStampMeta__Internal BuildNative(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height) {
            using(var param_strokeMiterLimit = strokeMiterLimit.ToKotlinNullable()) {
            	using(var param_strokeDashArray = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
                    return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.PhotoStampMeta_.Invoke(description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, param_strokeMiterLimit.Ref, param_strokeDashArray.Ref, strokeWidth, stroke.pointer.Ref, width, height);
                }
            }
        }
        /// <summary>
        /// Public way to build a new object from managed values. The wrapper owns the resulting
        /// handle and must be disposed.
        /// </summary>
        public PhotoStampMeta(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height) : this(BuildNative(description, fill, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, width, height)) { }
        
        /// <summary>
        /// Every field must be supplied, since the bridge `Copy` takes the whole set. This wrapper
        /// is left unchanged, and the returned wrapper owns a separate object. A null fill or
        /// stroke throws `NullReferenceException`. The temporary miter-limit and dash-array handles
        /// are released after the call.
        /// </summary>
        public PhotoStampMeta Copy(string description, AnnotationColorJson fill, string strokeLineCap, string strokeLineJoin, float? strokeMiterLimit, IList<float> strokeDashArray, float strokeWidth, AnnotationColorJson stroke, float width, float height) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            using(var param_strokeMiterLimit = strokeMiterLimit.ToKotlinNullable()) { 
    			using(var param_strokeDashArray = strokeDashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
    				return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.Copy.Invoke(this.pointer.Ref, description, fill.pointer.Ref, strokeLineCap, strokeLineJoin, param_strokeMiterLimit.Ref, param_strokeDashArray.Ref, strokeWidth, stroke.pointer.Ref, width, height));
    			}
    		}
        }
    
    	
    	/// <summary>
    	/// Equality is decided on the far side of the bridge from this object's handle and the raw
    	/// `other` handle. It says nothing about whether two C# wrappers are the same reference.
    	/// </summary>
    	internal bool KotlinEquals(KotlinAny__Internal other) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.KotlinEquals.Invoke(this.pointer.Ref, other);
        }
    
    	
    	/// <summary>
    	/// The hash is computed across the bridge from the wrapped object. It is not `GetHashCode`,
    	/// which this class does not override here.
    	/// </summary>
    	public int KotlinHashCode() {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.KotlinHashCode.Invoke(this.pointer.Ref);
        }
    
    	
    	/// <summary>
    	/// Serializes the wrapped object across the bridge. The returned string handle is released
    	/// after conversion.
    	/// </summary>
    	public string ToJson() {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.ToJson.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
        }
    
    	
    	/// <summary>
    	/// Used by `ToString` while the wrapper is alive. It throws after disposal, whereas
    	/// `ToString` falls back to base text.
    	/// </summary>
    	public string KotlinToString() {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.KotlinToString.Invoke(this.pointer.Ref).UnwrapStringAndDispose();
        }
    
    	
    	/// <summary>
    	/// Like every `Update*` method, this returns a new wrapper over the object the bridge
    	/// returns and leaves this one as it was. The caller must dispose both.
    	/// </summary>
    	public PhotoStampMeta UpdateBorderAlpha(float alpha) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateBorderAlpha.Invoke(this.pointer.Ref, alpha));
        }
    
    	
    	/// <summary>
    	/// `color.pointer` is read directly, so a null color throws `NullReferenceException` before
    	/// the bridge is called.
    	/// </summary>
    	public PhotoStampMeta UpdateBorderColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateBorderColor.Invoke(this.pointer.Ref, color.pointer.Ref));
        }
    
    	
    	/// <summary>
    	/// The list is converted element by element into a temporary handle. The `using` releases
    	/// that handle after the call, and only the returned object survives.
    	/// </summary>
    	public PhotoStampMeta UpdateBorderDashArray(IList<float> dashArray) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            using(var param_dashArray = dashArray.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true))) {
    			return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateBorderDashArray.Invoke(this.pointer.Ref, param_dashArray.Ref));
    		}
        }
    
    	
    	/// <summary>
    	/// Passes `width` through unchanged; any range check happens across the bridge, not here.
    	/// </summary>
    	public PhotoStampMeta UpdateBorderWidth(float width) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateBorderWidth.Invoke(this.pointer.Ref, width));
        }
    
    	
    	/// <summary>
    	/// Passes `alpha` through unchanged, with no range check on this side.
    	/// </summary>
    	public PhotoStampMeta UpdateFillAlpha(float alpha) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateFillAlpha.Invoke(this.pointer.Ref, alpha));
        }
    
    	
    	/// <summary>
    	/// As with `UpdateBorderColor`, a null `color` fails on `color.pointer` before any bridge
    	/// call.
    	/// </summary>
    	public PhotoStampMeta UpdateFillColor(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Helpers.Color color) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateFillColor.Invoke(this.pointer.Ref, color.pointer.Ref));
        }
    
    	
    	/// <summary>
    	/// The width and height both come from the single `span` vector. A null `span` throws
    	/// `NullReferenceException`.
    	/// </summary>
    	public PhotoStampMeta UpdateWidthHeight(DordeTor.Foundation.Root.Com.Dordetor.Av2foundation.Geometry.Vector span) {
            if (this.isDisposed) {
                throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
            }
            
            return new PhotoStampMeta(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.UpdateWidthHeight.Invoke(this.pointer.Ref, span.pointer.Ref));
        }

        
       /// <summary>
       /// Wrapper for the companion object. It exposes default stroke color, stroke parameters and
       /// width, a width and height, a maximum size and a vector size, all fetched lazily the same
       /// way as in the outer class.
       /// </summary>
       public class  PhotoStampMetaCompanion : KotlinWrapper {
            /// <summary>
            /// Owned reference to the companion handle. It is released in `OnDispose` and passed to
            /// `Serializer`.
            /// </summary>
            internal readonly KotlinRef<Av2foundationAnnotationsPhotoStampMetaCompanion__Internal> pointer;
    
            private readonly Lazy<AnnotationColorJson> lazyDefault_Stroke_Color;
            private readonly Lazy<StrokeParams> lazyDefault_Stroke_Param;
            private readonly Lazy<float> lazyDefault_Stroke_Width;
            private readonly Lazy<float> lazyHeight;
            private readonly Lazy<float> lazyMax_Size;
            private readonly Lazy<float> lazySvg_Vector_Size;
            private readonly Lazy<float> lazyWidth;
            
            internal override IntPtr GetPinned() => this.pointer.Pinned;
    
            public AnnotationColorJson Default_Stroke_Color => this.lazyDefault_Stroke_Color.Value;
            public StrokeParams Default_Stroke_Param => this.lazyDefault_Stroke_Param.Value;
            public float Default_Stroke_Width => this.lazyDefault_Stroke_Width.Value;
            public float Height => this.lazyHeight.Value;
            public float Max_Size => this.lazyMax_Size.Value;
            public float Svg_Vector_Size => this.lazySvg_Vector_Size.Value;
            public float Width => this.lazyWidth.Value;
        
            /// <summary>
            /// Fetches the companion instance through `Instance` and wraps it. Every construction
            /// wraps its own handle and must be disposed.
            /// </summary>
            public PhotoStampMetaCompanion() : this(CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.companion.Instance.Invoke()) {}
        
            /// <summary>
            /// The factories capture `item` and the companion model and read from them only on
            /// first access. Once a value is cached it survives disposal, as in the outer class.
            /// </summary>
            internal PhotoStampMetaCompanion(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal item) {
                this.pointer = item.Wrap();
                var model = CodeGen.Lib.instance
                    .kotlin
                    .root
                    .com
                    .dordetor
                    .av2foundation
                    .annotations
                    .photoStampMeta
                    .companion;
                // The color wrapper belongs to this companion wrapper and is disposed with it, but
                // only if it was ever read.
                this.lazyDefault_Stroke_Color = new Lazy<AnnotationColorJson>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return new AnnotationColorJson(model.Get_Default_Stroke_Color.Invoke(item));
                });
                // The `StrokeParams` wrapper is owned here as well and released in `OnDispose`,
                // but only if it was read.
                this.lazyDefault_Stroke_Param = new Lazy<StrokeParams>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return new StrokeParams(model.Get_Default_Stroke_Param.Invoke(item));
                });
                this.lazyDefault_Stroke_Width = new Lazy<float>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return model.Get_Default_Stroke_Width.Invoke(item);
                });
                this.lazyHeight = new Lazy<float>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return model.Get_Height.Invoke(item);
                });
                this.lazyMax_Size = new Lazy<float>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return model.Get_Max_Size.Invoke(item);
                });
                this.lazySvg_Vector_Size = new Lazy<float>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return model.Get_Svg_Vector_Size.Invoke(item);
                });
                this.lazyWidth = new Lazy<float>(() => {
                    if (this.isDisposed) {
                        throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                    }
                    
                    return model.Get_Width.Invoke(item);
                });
        
            }
            
            /// <summary>
            /// Releases the handle, then only those owned wrappers whose lazies ran, so disposal
            /// never triggers a fetch.
            /// </summary>
            protected override void OnDispose() {
                this.pointer?.Dispose();
                if (this.lazyDefault_Stroke_Color.IsValueCreated) {
                    this.lazyDefault_Stroke_Color.Value?.Dispose();
                }
                if (this.lazyDefault_Stroke_Param.IsValueCreated) {
                    this.lazyDefault_Stroke_Param.Value?.Dispose();
                }
            }
        
            /// <summary>
            /// Unlike the outer class, this never calls across the bridge and returns the base text
            /// in both branches.
            /// </summary>
            public override string ToString() {
                if (this.isDisposed) {
                    return "[Disposed!] " + base.ToString();
                }
                
                return base.ToString();
            }
        
            
            /// <summary>
            /// A null `other` is castable, which makes `TryCastFrom(null)` and `CastFrom(null)`
            /// return null.
            /// </summary>
            public static bool IsCastableFrom(KotlinWrapper other) => other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.companion.Type.Invoke());
    
            public static PhotoStampMeta.PhotoStampMetaCompanion TryCastFrom(KotlinWrapper other) => PhotoStampMeta.PhotoStampMetaCompanion.IsCastableFrom(other) ? PhotoStampMeta.PhotoStampMetaCompanion.FromPinned(other) : null;
    
            public static PhotoStampMeta.PhotoStampMetaCompanion CastFrom(KotlinWrapper other) {
                if (other == null) {
            		return null;
                }
        
                var result = PhotoStampMeta.PhotoStampMetaCompanion.TryCastFrom(other);
                if (result == null) {
                    throw new InvalidCastException($"Cannot cast from {other.GetType()} to PhotoStampMetaCompanion");
                }
        
                return result;
            }
        
            /// <summary>
            /// The new wrapper takes ownership of the object resolved from the stable reference.
            /// </summary>
            internal static PhotoStampMeta.PhotoStampMetaCompanion FromStableRef(IntPtr stableRef) => new PhotoStampMeta.PhotoStampMetaCompanion(new Av2foundationAnnotationsPhotoStampMetaCompanion__Internal {
        		pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned
            });
        
            /// <summary>
            /// Returns null for a null source or a zero handle. Otherwise the new wrapper gets its
            /// own fresh reference.
            /// </summary>
            internal static PhotoStampMeta.PhotoStampMetaCompanion FromPinned(IKotlinPinned kotlinPinned) => kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero ? null : new PhotoStampMeta.PhotoStampMetaCompanion(new Av2foundationAnnotationsPhotoStampMetaCompanion__Internal {
                pinned = kotlinPinned.CreateNewRef()
            });
        
            public PhotoStampMeta.PhotoStampMetaCompanion CreateNewRef() {
                return PhotoStampMeta.PhotoStampMetaCompanion.FromPinned(this);
            }
        
        	
        	/// <summary>
        	/// Returns a wrapped serializer reference that the caller owns and must dispose. It is
        	/// not cached, so every call makes a new one.
        	/// </summary>
        	internal KotlinRef<KotlinxSerializationKSerializer__Internal> Serializer() {
                if (this.isDisposed) {
                    throw new ObjectDisposedException("PhotoStampMeta", "Accessing disposed object");
                }
                
                return CodeGen.Lib.instance.kotlin.root.com.dordetor.av2foundation.annotations.photoStampMeta.companion.Serializer.Invoke(this.pointer.Ref).Wrap<KotlinxSerializationKSerializer__Internal>();
            }
       }
    }
}
