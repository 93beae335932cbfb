/*
 * Converts between managed enum values and native enum handles reached through Lib.instance. It
 * covers IxnorenType in the native-to-managed direction; PlacementLock, StampShape, StrokeLineCap,
 * StrokeLineJoin and VerticalAlignment in both directions; and ConnectorPosition in the nullable
 * managed-to-native direction. Native values are told apart only by their pinned pointer: ToNative
 * fetches the handle for one entry, while ToManaged fetches the handle of every entry and returns
 * the case whose Pinned equals the incoming pointer. A zero pointer stands for null; the Nullable
 * variants map it to and from a C# null, and the plain variants reject it. The AndDispose variants
 * convert and then pass the incoming pointer to Lib.instance.DisposeStablePointer in a finally
 * block, so the caller hands over the handle.
 */
using System;
using DordeTor.Foundation.Models;
using CodeGen;
using KotlinFloat = System.Single;
using KotlinInt = System.Int32;
using KotlinDouble = System.Double;
using KotlinByte = System.SByte;
using KotlinBoolean = System.Boolean;
using KotlinChar = System.Char;
using KotlinLong = System.Int64;
using KotlinShort = System.Int16;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        /// <summary>
        /// Maps a native IxnorenType handle to the managed enum by pointer identity. A match needs
        /// the handle from the same entry getter to carry the same Pinned value as the incoming
        /// one. The incoming handle is neither disposed nor changed here, so the caller keeps
        /// ownership of it.
        /// </summary>
        public static IxnorenType ToManaged(this Av2foundationIxnorenType__Internal type) {
            // Zero is the null encoding, and this non-nullable overload has no value to return for
            // it, so it throws ArgumentNullException before any entry handle is fetched.
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationIxnorenType__Internal was null");
            }
            // All 22 entry handles are fetched before any comparison, and each sits in a using so
            // it is disposed when the method returns or throws. A match on the first entry still
            // costs 22 getter calls and 22 disposals.
            using(KotlinRef<Av2foundationIxnorenType__Internal> item0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.arrow.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.box_Arrow_Text.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item2 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.cloud.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item3 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.ellipse.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item4 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.highlighter.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item5 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.image.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item6 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.line.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item7 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.pen.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item8 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.photo_Stamp.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item9 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.polygon.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item10 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.polyline.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item11 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.rect.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item12 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.review_Stamp.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item13 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.stamp.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item14 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.text.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item15 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.unknown.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item16 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.x.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item17 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.calibration.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item18 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.line_Measure.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item19 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.rect_Measure.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item20 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.freeform_Line_Measure.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationIxnorenType__Internal> item21 = Lib.instance.kotlin.root.com.dordetor.av2foundation.ixnorenType.svg.Get.Invoke().Wrap()) {
				// Comparisons run in declaration order and the first equal pointer wins. For
				// example, an incoming handle whose pinned equals item2.Pinned fails the checks
				// against item0 and item1 and returns Cloud.
				if (type.pinned == item0.Pinned) {
                    return IxnorenType.Arrow;
                } else 
				if (type.pinned == item1.Pinned) {
                    return IxnorenType.BoxArrowText;
                } else 
				if (type.pinned == item2.Pinned) {
                    return IxnorenType.Cloud;
                } else 
				if (type.pinned == item3.Pinned) {
                    return IxnorenType.Ellipse;
                } else 
				if (type.pinned == item4.Pinned) {
                    return IxnorenType.Highlighter;
                } else 
				if (type.pinned == item5.Pinned) {
                    return IxnorenType.Image;
                } else 
				if (type.pinned == item6.Pinned) {
                    return IxnorenType.Line;
                } else 
				if (type.pinned == item7.Pinned) {
                    return IxnorenType.Pen;
                } else 
				if (type.pinned == item8.Pinned) {
                    return IxnorenType.PhotoStamp;
                } else 
				if (type.pinned == item9.Pinned) {
                    return IxnorenType.Polygon;
                } else 
				if (type.pinned == item10.Pinned) {
                    return IxnorenType.Polyline;
                } else 
				if (type.pinned == item11.Pinned) {
                    return IxnorenType.Rect;
                } else 
				if (type.pinned == item12.Pinned) {
                    return IxnorenType.ReviewStamp;
                } else 
				if (type.pinned == item13.Pinned) {
                    return IxnorenType.Stamp;
                } else 
				if (type.pinned == item14.Pinned) {
                    return IxnorenType.Text;
                } else 
				if (type.pinned == item15.Pinned) {
                    return IxnorenType.Unknown;
                } else 
				if (type.pinned == item16.Pinned) {
                    return IxnorenType.X;
                } else 
				if (type.pinned == item17.Pinned) {
                    return IxnorenType.Calibration;
                } else 
				if (type.pinned == item18.Pinned) {
                    return IxnorenType.LineMeasure;
                } else 
				if (type.pinned == item19.Pinned) {
                    return IxnorenType.RectMeasure;
                } else 
				if (type.pinned == item20.Pinned) {
                    return IxnorenType.FreeformLineMeasure;
                } else 
				if (type.pinned == item21.Pinned) {
                    return IxnorenType.Svg;
                } else {
                    // Reached when the pointer is non-zero but equals none of the 22 entry
                    // pointers; the using blocks still dispose every fetched handle before the
                    // exception leaves.
                    throw new System.NotImplementedException("Not implemented");
                }
			}
			
        }
        
        /// <summary>
        /// Converts and then releases the incoming handle, for callers that own the handle and need
        /// it only for this conversion.
        /// </summary>
        public static IxnorenType ToManagedAndDispose(this Av2foundationIxnorenType__Internal type) {
            try {
                return type.ToManaged();
            } finally {
               // Runs in finally, so the handle goes to DisposeStablePointer whether ToManaged
               // returns a value or throws; after this call the caller must not use type.pinned
               // again.
               Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }


        /// <summary>
        /// For a present value this forwards to the non-nullable ToNative below, and for null it
        /// builds a wrapped struct whose pinned is IntPtr.Zero.
        /// </summary>
        public static KotlinRef<Av2foundationPlacementLock__Internal> ToNative(this PlacementLock? type) {
            if (!type.HasValue) {
			    // This zero pointer is the same marker that ToManagedNullable turns back into
			    // null, so null round-trips: null here gives pinned zero, and pinned zero there
			    // gives null.
			    return new Av2foundationPlacementLock__Internal { pinned = System.IntPtr.Zero }.Wrap();
			}
            return type.Value.ToNative();
        }
        
         /// <summary>
         /// Returns a freshly obtained native handle for the entry, wrapped in a KotlinRef. The
         /// using statements in ToManaged show how such wrapped handles from the same getters are
         /// disposed.
         /// </summary>
         public static KotlinRef<Av2foundationPlacementLock__Internal> ToNative(this PlacementLock type) {
            switch(type) {
                case PlacementLock.Unlocked:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.placementLock.unlocked.Get.Invoke().Wrap();
                case PlacementLock.Readonly:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.placementLock.@readonly.Get.Invoke().Wrap();
                default:
                    // Hit by any PlacementLock value other than Unlocked and Readonly, such as an
                    // integer cast to the enum; no handle is fetched in that case.
                    throw new System.NotImplementedException("Not implemented");
                }
        }
        
         /// <summary>
         /// Tolerant counterpart of ToManaged. Zero becomes null without touching Lib.instance, and
         /// any other pointer goes through ToManaged, which can still throw NotImplementedException
         /// for an unmatched handle.
         /// </summary>
         public static PlacementLock? ToManagedNullable(this Av2foundationPlacementLock__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Performs the same conversion as ToManagedNullable and then releases the incoming handle.
        /// </summary>
        public static PlacementLock? ToManagedNullableAndDispose(this Av2foundationPlacementLock__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
               // Disposal is skipped for a zero pointer because that value carries no handle. A
               // non-zero pointer is released even if ToManagedNullable throws.
               if (type.pinned != IntPtr.Zero) { Lib.instance.DisposeStablePointer.Invoke(type.pinned); }
            }
        }
        
        /// <summary>
        /// Fetches the Unlocked and Readonly handles and returns the entry whose Pinned equals the
        /// incoming pointer, so it makes at most two comparisons.
        /// </summary>
        public static PlacementLock ToManaged(this Av2foundationPlacementLock__Internal type) {
            // Zero is rejected here as in the IxnorenType converter; callers that accept absent
            // values use ToManagedNullable instead.
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationPlacementLock__Internal was null");
            }
            // Both fetched handles are disposed by the using statements on every exit path,
            // including the throw below.
            using(KotlinRef<Av2foundationPlacementLock__Internal> item0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.placementLock.unlocked.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationPlacementLock__Internal> item1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.placementLock.@readonly.Get.Invoke().Wrap()) {
				if (type.pinned == item0.Pinned) {
                    return PlacementLock.Unlocked;
                } else 
				if (type.pinned == item1.Pinned) {
                    return PlacementLock.Readonly;
                } else {
                    // An incoming non-zero pointer equal to neither entry pointer lands here.
                    throw new System.NotImplementedException("Not implemented");
                }
			}
			
        }
        
        /// <summary>
        /// Releases type.pinned in finally without a zero check, so disposal runs on every path,
        /// including when ToManaged throws.
        /// </summary>
        public static PlacementLock ToManagedAndDispose(this Av2foundationPlacementLock__Internal type) {
            try {
                return type.ToManaged();
            } finally {
               Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }


        /// <summary>
        /// StampShape gets the same six converters as PlacementLock: null maps to a wrapped
        /// zero-pointer struct, and a present value goes to the switch below.
        /// </summary>
        public static KotlinRef<Av2foundationStampShape__Internal> ToNative(this StampShape? type) {
            if (!type.HasValue) {
			    return new Av2foundationStampShape__Internal { pinned = System.IntPtr.Zero }.Wrap();
			}
            return type.Value.ToNative();
        }
        
         /// <summary>
         /// Rect and Circle each map to their own native getter; any other numeric value throws
         /// NotImplementedException without fetching a handle.
         /// </summary>
         public static KotlinRef<Av2foundationStampShape__Internal> ToNative(this StampShape type) {
            switch(type) {
                case StampShape.Rect:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.stampShape.rect.Get.Invoke().Wrap();
                case StampShape.Circle:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.stampShape.circle.Get.Invoke().Wrap();
                default:
                    throw new System.NotImplementedException("Not implemented");
                }
        }
        
         /// <summary>
         /// Zero maps to null. For example, a null StampShape? passed through ToNative and then
         /// back through here comes out as null again.
         /// </summary>
         public static StampShape? ToManagedNullable(this Av2foundationStampShape__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Releases only non-zero handles, in finally, so a failed conversion of a real handle
        /// still frees it.
        /// </summary>
        public static StampShape? ToManagedNullableAndDispose(this Av2foundationStampShape__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
               if (type.pinned != IntPtr.Zero) { Lib.instance.DisposeStablePointer.Invoke(type.pinned); }
            }
        }
        
        /// <summary>
        /// Checks rect first, then circle. A pointer equal to neither throws, and both fetched
        /// handles are disposed on the way out.
        /// </summary>
        public static StampShape ToManaged(this Av2foundationStampShape__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationStampShape__Internal was null");
            }
            using(KotlinRef<Av2foundationStampShape__Internal> item0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.stampShape.rect.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationStampShape__Internal> item1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.stampShape.circle.Get.Invoke().Wrap()) {
				if (type.pinned == item0.Pinned) {
                    return StampShape.Rect;
                } else 
				if (type.pinned == item1.Pinned) {
                    return StampShape.Circle;
                } else {
                    throw new System.NotImplementedException("Not implemented");
                }
			}
			
        }
        
        /// <summary>
        /// Ownership of type.pinned passes to this call, which releases it in finally whatever
        /// ToManaged does.
        /// </summary>
        public static StampShape ToManagedAndDispose(this Av2foundationStampShape__Internal type) {
            try {
                return type.ToManaged();
            } finally {
               Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }


        /// <summary>
        /// StrokeLineCap has three entries, Butt, Round and Square; null becomes a wrapped zero
        /// pointer.
        /// </summary>
        public static KotlinRef<Av2foundationStrokeLineCap__Internal> ToNative(this StrokeLineCap? type) {
            if (!type.HasValue) {
			    return new Av2foundationStrokeLineCap__Internal { pinned = System.IntPtr.Zero }.Wrap();
			}
            return type.Value.ToNative();
        }
        
         /// <summary>
         /// Each case calls a different getter, so case order does not affect the result here,
         /// unlike the ordered comparisons in ToManaged.
         /// </summary>
         public static KotlinRef<Av2foundationStrokeLineCap__Internal> ToNative(this StrokeLineCap type) {
            switch(type) {
                case StrokeLineCap.Butt:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineCap.butt.Get.Invoke().Wrap();
                case StrokeLineCap.Round:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineCap.round.Get.Invoke().Wrap();
                case StrokeLineCap.Square:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineCap.square.Get.Invoke().Wrap();
                default:
                    throw new System.NotImplementedException("Not implemented");
                }
        }
        
         /// <summary>
         /// Zero short-circuits to null before any entry handle is fetched.
         /// </summary>
         public static StrokeLineCap? ToManagedNullable(this Av2foundationStrokeLineCap__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Runs the nullable conversion, then releases a non-zero incoming handle in finally.
        /// </summary>
        public static StrokeLineCap? ToManagedNullableAndDispose(this Av2foundationStrokeLineCap__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
               if (type.pinned != IntPtr.Zero) { Lib.instance.DisposeStablePointer.Invoke(type.pinned); }
            }
        }
        
        /// <summary>
        /// Three handles are fetched and compared in the order Butt, Round, Square. For example, a
        /// pointer equal to item1.Pinned returns Round after one failed comparison.
        /// </summary>
        public static StrokeLineCap ToManaged(this Av2foundationStrokeLineCap__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationStrokeLineCap__Internal was null");
            }
            using(KotlinRef<Av2foundationStrokeLineCap__Internal> item0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineCap.butt.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationStrokeLineCap__Internal> item1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineCap.round.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationStrokeLineCap__Internal> item2 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineCap.square.Get.Invoke().Wrap()) {
				if (type.pinned == item0.Pinned) {
                    return StrokeLineCap.Butt;
                } else 
				if (type.pinned == item1.Pinned) {
                    return StrokeLineCap.Round;
                } else 
				if (type.pinned == item2.Pinned) {
                    return StrokeLineCap.Square;
                } else {
                    throw new System.NotImplementedException("Not implemented");
                }
			}
			
        }
        
        /// <summary>
        /// Releases the incoming handle on every exit path, so the caller must not reuse it
        /// afterward.
        /// </summary>
        public static StrokeLineCap ToManagedAndDispose(this Av2foundationStrokeLineCap__Internal type) {
            try {
                return type.ToManaged();
            } finally {
               Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }


        /// <summary>
        /// StrokeLineJoin mirrors StrokeLineCap with Miter, Round and Bevel; null is encoded as
        /// pinned IntPtr.Zero.
        /// </summary>
        public static KotlinRef<Av2foundationStrokeLineJoin__Internal> ToNative(this StrokeLineJoin? type) {
            if (!type.HasValue) {
			    return new Av2foundationStrokeLineJoin__Internal { pinned = System.IntPtr.Zero }.Wrap();
			}
            return type.Value.ToNative();
        }
        
         /// <summary>
         /// StrokeLineJoin.Round and StrokeLineCap.Round are distinct managed values that map to
         /// different native getters, one under strokeLineJoin and one under strokeLineCap.
         /// </summary>
         public static KotlinRef<Av2foundationStrokeLineJoin__Internal> ToNative(this StrokeLineJoin type) {
            switch(type) {
                case StrokeLineJoin.Miter:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineJoin.miter.Get.Invoke().Wrap();
                case StrokeLineJoin.Round:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineJoin.round.Get.Invoke().Wrap();
                case StrokeLineJoin.Bevel:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineJoin.bevel.Get.Invoke().Wrap();
                default:
                    throw new System.NotImplementedException("Not implemented");
                }
        }
        
         /// <summary>
         /// Returns null for zero and otherwise defers to ToManaged, so an unmatched non-zero
         /// handle still throws.
         /// </summary>
         public static StrokeLineJoin? ToManagedNullable(this Av2foundationStrokeLineJoin__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Frees a non-zero incoming handle in finally after the nullable conversion.
        /// </summary>
        public static StrokeLineJoin? ToManagedNullableAndDispose(this Av2foundationStrokeLineJoin__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
               if (type.pinned != IntPtr.Zero) { Lib.instance.DisposeStablePointer.Invoke(type.pinned); }
            }
        }
        
        /// <summary>
        /// Fetches the miter, round and bevel handles, disposes all three on exit, and returns the
        /// first entry whose pointer equals the incoming one.
        /// </summary>
        public static StrokeLineJoin ToManaged(this Av2foundationStrokeLineJoin__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationStrokeLineJoin__Internal was null");
            }
            using(KotlinRef<Av2foundationStrokeLineJoin__Internal> item0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineJoin.miter.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationStrokeLineJoin__Internal> item1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineJoin.round.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationStrokeLineJoin__Internal> item2 = Lib.instance.kotlin.root.com.dordetor.av2foundation.strokeLineJoin.bevel.Get.Invoke().Wrap()) {
				if (type.pinned == item0.Pinned) {
                    return StrokeLineJoin.Miter;
                } else 
				if (type.pinned == item1.Pinned) {
                    return StrokeLineJoin.Round;
                } else 
				if (type.pinned == item2.Pinned) {
                    return StrokeLineJoin.Bevel;
                } else {
                    throw new System.NotImplementedException("Not implemented");
                }
			}
			
        }
        
        /// <summary>
        /// Because the release happens in finally, the handle is gone even if the conversion
        /// throws.
        /// </summary>
        public static StrokeLineJoin ToManagedAndDispose(this Av2foundationStrokeLineJoin__Internal type) {
            try {
                return type.ToManaged();
            } finally {
               Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }


        /// <summary>
        /// VerticalAlignment uses Top, Middle and Bottom; null becomes a wrapped zero-pointer
        /// struct.
        /// </summary>
        public static KotlinRef<Av2foundationVerticalAlignment__Internal> ToNative(this VerticalAlignment? type) {
            if (!type.HasValue) {
			    return new Av2foundationVerticalAlignment__Internal { pinned = System.IntPtr.Zero }.Wrap();
			}
            return type.Value.ToNative();
        }
        
         /// <summary>
         /// An undefined VerticalAlignment value falls to the default branch and throws before any
         /// native getter is called.
         /// </summary>
         public static KotlinRef<Av2foundationVerticalAlignment__Internal> ToNative(this VerticalAlignment type) {
            switch(type) {
                case VerticalAlignment.Top:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.verticalAlignment.top.Get.Invoke().Wrap();
                case VerticalAlignment.Middle:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.verticalAlignment.middle.Get.Invoke().Wrap();
                case VerticalAlignment.Bottom:
                    return Lib.instance.kotlin.root.com.dordetor.av2foundation.verticalAlignment.bottom.Get.Invoke().Wrap();
                default:
                    throw new System.NotImplementedException("Not implemented");
                }
        }
        
         /// <summary>
         /// Zero is the null marker written by the nullable ToNative above; any other pointer must
         /// match one of the three entries.
         /// </summary>
         public static VerticalAlignment? ToManagedNullable(this Av2foundationVerticalAlignment__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }
            return type.ToManaged();
        }

        /// <summary>
        /// Runs the nullable conversion, then releases the incoming handle only if it is non-zero.
        /// </summary>
        public static VerticalAlignment? ToManagedNullableAndDispose(this Av2foundationVerticalAlignment__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
               if (type.pinned != IntPtr.Zero) { Lib.instance.DisposeStablePointer.Invoke(type.pinned); }
            }
        }
        
        /// <summary>
        /// Follows the same lookup shape as the other ToManaged methods, fetching and disposing
        /// three entry handles on each call.
        /// </summary>
        public static VerticalAlignment ToManaged(this Av2foundationVerticalAlignment__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                throw new System.ArgumentNullException(nameof(type), "Enum value for CodeGen.Av2foundationVerticalAlignment__Internal was null");
            }
            // For example, an incoming pointer equal to item2.Pinned fails against top and middle
            // and returns Bottom.
            using(KotlinRef<Av2foundationVerticalAlignment__Internal> item0 = Lib.instance.kotlin.root.com.dordetor.av2foundation.verticalAlignment.top.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationVerticalAlignment__Internal> item1 = Lib.instance.kotlin.root.com.dordetor.av2foundation.verticalAlignment.middle.Get.Invoke().Wrap())
			using(KotlinRef<Av2foundationVerticalAlignment__Internal> item2 = Lib.instance.kotlin.root.com.dordetor.av2foundation.verticalAlignment.bottom.Get.Invoke().Wrap()) {
				if (type.pinned == item0.Pinned) {
                    return VerticalAlignment.Top;
                } else 
				if (type.pinned == item1.Pinned) {
                    return VerticalAlignment.Middle;
                } else 
				if (type.pinned == item2.Pinned) {
                    return VerticalAlignment.Bottom;
                } else {
                    throw new System.NotImplementedException("Not implemented");
                }
			}
			
        }
        
        /// <summary>
        /// Releases type.pinned in finally regardless of the conversion outcome.
        /// </summary>
        public static VerticalAlignment ToManagedAndDispose(this Av2foundationVerticalAlignment__Internal type) {
            try {
                return type.ToManaged();
            } finally {
               Lib.instance.DisposeStablePointer.Invoke(type.pinned);
            }
        }


        /// <summary>
        /// Encodes a ConnectorPosition? for the native side: null becomes a zero-pointer struct,
        /// and a present value is passed to the non-nullable ToNative overload for
        /// ConnectorPosition.
        /// </summary>
        public static KotlinRef<Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal> ToNative(this ConnectorPosition? type) {
            if (!type.HasValue) {
			    // The native type name differs from the managed enum name, but the null encoding
			    // is the same zero pointer that the other converters in this class use.
			    return new Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal { pinned = System.IntPtr.Zero }.Wrap();
			}
            return type.Value.ToNative();
        }
        
        
    }
}
