/*
 * Describes tables of native function pointers that act on annotation objects: photo-stamp and
 * polygon metadata, point lists, transformable points and a point-array serializer. Each table
 * struct is laid out sequentially, so its private pointer fields line up slot by slot with a table
 * filled in by native code. Its properties turn a slot into a callable delegate each time they are
 * read. Instance entries take the object handle as their first argument (thiz) and return handles,
 * so the caller must keep the returned meta value from update entries. The nested namespace
 * structs only group these types by name.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable InconsistentNaming
// ReSharper disable RedundantUsingDirective
// ReSharper disable IdentifierTypo
// ReSharper disable NotAccessedField.Local
// ReSharper disable MemberHidesStaticFromOuterClass

namespace CodeGen
{
internal partial struct GalbeVanExportedSymbols__Internal
{
  internal partial struct KotlinNamespace
  {
    internal partial struct RootNamespace
    {
      internal partial struct ComNamespace
      {
        internal partial struct DordetorNamespace
        {
          internal partial struct Av2foundationNamespace
          {
            internal partial struct AnnotationsNamespace
            {
              internal partial struct PhotoStampMetaVTable
              {
                /// <summary>
                /// Cdecl must match the native side's calling convention, because on 32-bit x86 a
                /// mismatch leaves the stack unbalanced after each call. The entry takes the stamp
                /// handle and a color struct and hands back a stamp meta handle as its result.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateFillColor(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
                /// <summary>
                /// The new size arrives as a single geometry vector named span rather than as two
                /// separate numbers.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateWidthHeight(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, Av2foundationGeometryVector__Internal span);
              }

              /// <summary>
              /// Sequential layout keeps the three pointer fields in declaration order. Reordering
              /// or inserting a field would shift the slots and make each property call the wrong
              /// native function.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct PointsTransformableVTable
              {
                /// <summary>
                /// Slot for the parameterless entry that returns a type handle as a raw pointer.
                /// </summary>
                private IntPtr typePtr;
                private IntPtr get_TransformedPointsPtr;
                private IntPtr get_TransformedPointsBoundingBoxPtr;
                
                /// <summary>
                /// Each read builds a new delegate for the stored pointer.
                /// Marshal.GetDelegateForFunctionPointer throws when the pointer is zero, so
                /// reading from an unfilled table fails here rather than jumping to address zero.
                /// Callers making repeated calls can keep the delegate.
                /// </summary>
                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}
                public Func_Get_TransformedPoints Get_TransformedPoints { get => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformedPoints>(get_TransformedPointsPtr);}
                public Func_Get_TransformedPointsBoundingBox Get_TransformedPointsBoundingBox { get => Marshal.GetDelegateForFunctionPointer<Func_Get_TransformedPointsBoundingBox>(get_TransformedPointsBoundingBoxPtr);}
                /// <summary>
                /// Unlike the other two entries, this one takes no object handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
                /// <summary>
                /// Returns the transformed points as a list handle, not as a managed collection.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsList__Internal Func_Get_TransformedPoints(Av2foundationAnnotationsPointsTransformable__Internal thiz);
                /// <summary>
                /// The bounding box of the transformed points comes back as a rectangular-area
                /// handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationGeometryRectangularArea__Internal Func_Get_TransformedPointsBoundingBox(Av2foundationAnnotationsPointsTransformable__Internal thiz);
              }

              /// <summary>
              /// Five slots in this fixed order: type, instance, descriptor, deserialize and
              /// serialize.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct PointXYArraySerializerVTable
              {
                private IntPtr typePtr;
                /// <summary>
                /// Slot for the parameterless entry that returns a serializer handle, which can
                /// then be passed as thiz to the descriptor, deserialize and serialize entries.
                /// </summary>
                private IntPtr instancePtr;
                private IntPtr get_DescriptorPtr;
                private IntPtr deserializePtr;
                private IntPtr serializePtr;
                
                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}
                public Func_Instance Instance { get => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);}
                public Func_Get_Descriptor Get_Descriptor { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);}
                /// <summary>
                /// Deserialize reads from a decoder handle and produces a single geometry vector
                /// value.
                /// </summary>
                public Func_Deserialize Deserialize { get => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);}
                public Func_Serialize Serialize { get => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);}
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate nint Func_Type();
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationAnnotationsPointXYArraySerializer__Internal Func_Instance();
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsPointXYArraySerializer__Internal thiz);
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationGeometryVector__Internal Func_Deserialize(Av2foundationAnnotationsPointXYArraySerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);
                /// <summary>
                /// Returns nothing, so all output goes through the encoder handle that is passed
                /// in.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_Serialize(Av2foundationAnnotationsPointXYArraySerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationGeometryVector__Internal value);
              }

              /// <summary>
              /// Four slots: type, points getter, extend and update.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct PointsVTable
              {
                private IntPtr typePtr;
                private IntPtr get_PointsPtr;
                private IntPtr extendPointPtr;
                private IntPtr updatePointsPtr;
                
                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}
                public Func_Get_Points Get_Points { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);}
                /// <summary>
                /// ExtendPoint and UpdatePoints return a general meta handle rather than a Points
                /// handle, so the caller gets back the wider meta type.
                /// </summary>
                public Func_ExtendPoint ExtendPoint { get => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);}
                public Func_UpdatePoints UpdatePoints { get => Marshal.GetDelegateForFunctionPointer<Func_UpdatePoints>(updatePointsPtr);}
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate nint Func_Type();
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinCollectionsList__Internal Func_Get_Points(Av2foundationAnnotationsPoints__Internal thiz);
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationAnnotationsMeta__Internal Func_ExtendPoint(Av2foundationAnnotationsPoints__Internal thiz, Av2foundationGeometryVector__Internal point);
                /// <summary>
                /// The whole replacement point set is passed as one list handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationAnnotationsMeta__Internal Func_UpdatePoints(Av2foundationAnnotationsPoints__Internal thiz, KotlinCollectionsList__Internal points);
              }

              [StructLayout(LayoutKind.Sequential)]
              internal partial struct PolygonMetaVTable
              {
                /// <summary>
                /// Field order fixes the slot offsets. With 8-byte pointers, typePtr is at byte 0,
                /// get_StrokeWidthPtr is slot 12 at byte 96, copyPtr is slot 22 at byte 176 and
                /// updatePointsPtr is slot 36 at byte 288. The 37 pointer fields therefore fill 296
                /// bytes.
                /// </summary>
                private IntPtr typePtr;
                private IntPtr polygonMetaPtr;
                private IntPtr polygonMeta_Ptr;
                private IntPtr get_DescriptionPtr;
                private IntPtr get_FillPtr;
                private IntPtr get_MeasurementInUnitsPtr;
                private IntPtr get_PointsPtr;
                private IntPtr get_StrokePtr;
                private IntPtr get_StrokeDashArrayPtr;
                private IntPtr get_StrokeLineCapPtr;
                private IntPtr get_StrokeLineJoinPtr;
                private IntPtr get_StrokeMiterLimitPtr;
                private IntPtr get_StrokeWidthPtr;
                /// <summary>
                /// component1 through component9 have no delegate property, but they still take
                /// nine slots (72 bytes on 64-bit). Removing them would move copyPtr and every
                /// later entry to the wrong offset.
                /// </summary>
                private IntPtr component1;
                private IntPtr component2;
                private IntPtr component3;
                private IntPtr component4;
                private IntPtr component5;
                private IntPtr component6;
                private IntPtr component7;
                private IntPtr component8;
                private IntPtr component9;
                private IntPtr copyPtr;
                private IntPtr equalsPtr;
                private IntPtr extendPointPtr;
                private IntPtr hashCodePtr;
                private IntPtr removePointPtr;
                private IntPtr toJsonPtr;
                private IntPtr toStringPtr;
                private IntPtr updateBorderAlphaPtr;
                private IntPtr updateBorderColorPtr;
                private IntPtr updateBorderDashArrayPtr;
                private IntPtr updateBorderWidthPtr;
                private IntPtr updateFillAlphaPtr;
                private IntPtr updateFillColorPtr;
                private IntPtr updatePointPtr;
                private IntPtr updatePointsPtr;

                /// <summary>
                /// As in the smaller tables, each property read wraps its own field's pointer in a
                /// new delegate and throws if that slot is zero.
                /// </summary>
                public Func_Type Type { get => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);}
                public Func_PolygonMeta PolygonMeta { get => Marshal.GetDelegateForFunctionPointer<Func_PolygonMeta>(polygonMetaPtr);}
                /// <summary>
                /// PolygonMeta and PolygonMeta_ read from two distinct slots, 1 and 2, so they call
                /// different native entries.
                /// </summary>
                public Func_PolygonMeta_ PolygonMeta_ { get => Marshal.GetDelegateForFunctionPointer<Func_PolygonMeta_>(polygonMeta_Ptr);}
                public Func_Get_Description Get_Description { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Description>(get_DescriptionPtr);}
                public Func_Get_Fill Get_Fill { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Fill>(get_FillPtr);}
                public Func_Get_MeasurementInUnits Get_MeasurementInUnits { get => Marshal.GetDelegateForFunctionPointer<Func_Get_MeasurementInUnits>(get_MeasurementInUnitsPtr);}
                public Func_Get_Points Get_Points { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Points>(get_PointsPtr);}
                public Func_Get_Stroke Get_Stroke { get => Marshal.GetDelegateForFunctionPointer<Func_Get_Stroke>(get_StrokePtr);}
                public Func_Get_StrokeDashArray Get_StrokeDashArray { get => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeDashArray>(get_StrokeDashArrayPtr);}
                public Func_Get_StrokeLineCap Get_StrokeLineCap { get => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineCap>(get_StrokeLineCapPtr);}
                public Func_Get_StrokeLineJoin Get_StrokeLineJoin { get => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeLineJoin>(get_StrokeLineJoinPtr);}
                public Func_Get_StrokeMiterLimit Get_StrokeMiterLimit { get => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeMiterLimit>(get_StrokeMiterLimitPtr);}
                public Func_Get_StrokeWidth Get_StrokeWidth { get => Marshal.GetDelegateForFunctionPointer<Func_Get_StrokeWidth>(get_StrokeWidthPtr);}
                /// <summary>
                /// serializer is an embedded struct, not a pointer, so its slots are stored inline.
                /// Sequential layout orders fields by declaration and properties take no space, so
                /// this struct begins after updatePointsPtr, at byte 296 on 64-bit, even though it
                /// is written among the properties.
                /// </summary>
                public SerializerVTable serializer;
                /// <summary>
                /// companion follows serializer directly, so its offset depends on the size of
                /// SerializerVTable.
                /// </summary>
                public CompanionVTable companion;
                public Func_Copy Copy { get => Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);}
                /// <summary>
                /// The name differs from object's Equals so the property does not hide that
                /// inherited method; the same reason applies to KotlinHashCode and KotlinToString.
                /// </summary>
                public Func_Equals KotlinEquals { get => Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);}
                /// <summary>
                /// Returns a meta handle, which the caller keeps as the polygon after the point is
                /// added.
                /// </summary>
                public Func_ExtendPoint ExtendPoint { get => Marshal.GetDelegateForFunctionPointer<Func_ExtendPoint>(extendPointPtr);}
                public Func_HashCode KotlinHashCode { get => Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);}
                /// <summary>
                /// Reads slot 26, which lies between the hash-code and JSON slots.
                /// </summary>
                public Func_RemovePoint RemovePoint { get => Marshal.GetDelegateForFunctionPointer<Func_RemovePoint>(removePointPtr);}
                /// <summary>
                /// Produces the polygon's JSON form through a native call, not through managed
                /// serialization.
                /// </summary>
                public Func_ToJson ToJson { get => Marshal.GetDelegateForFunctionPointer<Func_ToJson>(toJsonPtr);}
                public Func_ToString KotlinToString { get => Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);}
                /// <summary>
                /// The border-update entries occupy four consecutive slots (29 to 32): alpha,
                /// color, dash array and width. They are followed by the two fill entries in slots
                /// 33 and 34.
                /// </summary>
                public Func_UpdateBorderAlpha UpdateBorderAlpha { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(updateBorderAlphaPtr);}
                public Func_UpdateBorderColor UpdateBorderColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(updateBorderColorPtr);}
                public Func_UpdateBorderDashArray UpdateBorderDashArray { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(updateBorderDashArrayPtr);}
                public Func_UpdateBorderWidth UpdateBorderWidth { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(updateBorderWidthPtr);}
                public Func_UpdateFillAlpha UpdateFillAlpha { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(updateFillAlphaPtr);}
                /// <summary>
                /// The fill-color entry has the same name as the one in PhotoStampMetaVTable, but
                /// it reads this table's own slot 34 and uses this table's delegate type.
                /// </summary>
                public Func_UpdateFillColor UpdateFillColor { get => Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(updateFillColorPtr);}
                /// <summary>
                /// UpdatePoint reads slot 35; the slot right after it, updatePointsPtr, is the last
                /// pointer before the embedded serializer table.
                /// </summary>
                public Func_UpdatePoint UpdatePoint { get => Marshal.GetDelegateForFunctionPointer<Func_UpdatePoint>(updatePointPtr);}
              }
            }
          }
        }
      }
    }
  }
}
}
