/*
 * Declares the managed side of the native function tables for PhotoStampMeta, its serializer and
 * its companion, so managed code can call exported native functions through typed delegates. Each
 * table struct keeps raw function pointers in IntPtr fields. Each property turns one of those
 * pointers into a Cdecl delegate with Marshal.GetDelegateForFunctionPointer when the property is
 * read. Instance calls take the object handle as the first argument, thiz. Instance and Type take
 * no arguments and return a shared object or a type handle. Text goes in as UTF-8 strings and
 * comes back as raw nint pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
	internal partial struct GalbeVanExportedSymbols__Internal {
		internal partial struct KotlinNamespace {
			internal partial struct RootNamespace {
				internal partial struct ComNamespace {
					internal partial struct DordetorNamespace {
						internal partial struct Av2foundationNamespace {
							internal partial struct AnnotationsNamespace {
								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Entry points for the PhotoStampMeta serializer. Structs use
									/// sequential layout by default, so the order of the fields
									/// below sets each pointer's offset. Reordering the fields
									/// changes which pointer each property reads.
									/// </summary>
									internal struct SerializerVTable {
										/// <summary>
										/// The properties further down are declared in a different
										/// order than these fields. Only the field order affects
										/// the layout.
										/// </summary>
										private global::System.IntPtr typePtr;
										private global::System.IntPtr instancePtr;
										private global::System.IntPtr get_DescriptorPtr;
										private global::System.IntPtr childSerializersPtr;
										private global::System.IntPtr deserializePtr;
										private global::System.IntPtr serializePtr;

										/// <summary>
										/// Cdecl has to match the convention the native function
										/// was built with. On 32-bit x86 a mismatch leaves the
										/// stack unbalanced after the call.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinArray__Internal Func_ChildSerializers(Av2foundationAnnotationsPhotoStampMetaSerializer__Internal thiz);


										/// <summary>
										/// Each read builds a delegate from childSerializersPtr.
										/// GetDelegateForFunctionPointer throws
										/// ArgumentNullException if the pointer is zero, so an
										/// unset slot fails when the property is read, not when the
										/// delegate is called.
										/// </summary>
										public Func_ChildSerializers  ChildSerializers {
											get {
												// Callers that invoke the function repeatedly can
												// keep the returned delegate instead of reading the
												// property again.
												return Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(this.childSerializersPtr);
											}
										}

										/// <summary>
										/// Takes the serializer handle and a decoder handle, and
										/// returns a PhotoStampMeta handle built from what the
										/// decoder supplies.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_Deserialize(Av2foundationAnnotationsPhotoStampMetaSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);


										/// <summary>
										/// Converts deserializePtr on each read, so its signature
										/// must be Func_Deserialize's two-handle form.
										/// </summary>
										public Func_Deserialize  Deserialize {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(this.deserializePtr);
											}
										}

										/// <summary>
										/// Returns the descriptor handle for this serializer. The
										/// handle is passed through unchanged.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(Av2foundationAnnotationsPhotoStampMetaSerializer__Internal thiz);


										public Func_Get_Descriptor  Get_Descriptor {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(this.get_DescriptorPtr);
											}
										}

										/// <summary>
										/// Takes no thiz. The handle it returns is the thiz
										/// argument for ChildSerializers, Deserialize,
										/// Get_Descriptor and Serialize, so it has to be obtained
										/// before any of those are called.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationAnnotationsPhotoStampMetaSerializer__Internal Func_Instance();


										/// <summary>
										/// Reads instancePtr, which is the second field in the
										/// layout even though this property sits near the end of
										/// the struct.
										/// </summary>
										public Func_Instance  Instance {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
											}
										}

										/// <summary>
										/// Returns nothing. The argument order is serializer, then
										/// encoder, then the PhotoStampMeta value to write.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate void Func_Serialize(Av2foundationAnnotationsPhotoStampMetaSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsPhotoStampMeta__Internal value);


										public Func_Serialize  Serialize {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Serialize>(this.serializePtr);
											}
										}

										/// <summary>
										/// Returns the type as a bare nint, with no managed wrapper
										/// around it.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate nint Func_Type();


										public Func_Type  Type {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
											}
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Entry points for the PhotoStampMeta companion, built the
									/// same way as SerializerVTable with ten pointer slots. Field
									/// order again sets the offsets.
									/// </summary>
									internal struct CompanionVTable {
										private global::System.IntPtr typePtr;
										private global::System.IntPtr instancePtr;
										private global::System.IntPtr get_Default_Stroke_ColorPtr;
										private global::System.IntPtr get_Default_Stroke_ParamPtr;
										private global::System.IntPtr get_Default_Stroke_WidthPtr;
										private global::System.IntPtr get_HeightPtr;
										private global::System.IntPtr get_Max_SizePtr;
										private global::System.IntPtr get_Svg_Vector_SizePtr;
										private global::System.IntPtr get_WidthPtr;
										private global::System.IntPtr serializerPtr;

										/// <summary>
										/// Returns a colour as an AnnotationColorJson handle. This
										/// is the same colour type that Copy and the instance
										/// stroke and fill getters use.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Default_Stroke_Color(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Default_Stroke_Color  Get_Default_Stroke_Color {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Stroke_Color>(this.get_Default_Stroke_ColorPtr);
											}
										}

										/// <summary>
										/// Returns a StrokeParams handle rather than separate
										/// values.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationStrokeParams__Internal Func_Get_Default_Stroke_Param(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Default_Stroke_Param  Get_Default_Stroke_Param {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Stroke_Param>(this.get_Default_Stroke_ParamPtr);
											}
										}

										/// <summary>
										/// This getter and the four float getters after it return a
										/// 32-bit float by value, so there is nothing to unpack.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate float Func_Get_Default_Stroke_Width(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Default_Stroke_Width  Get_Default_Stroke_Width {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Stroke_Width>(this.get_Default_Stroke_WidthPtr);
											}
										}

										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate float Func_Get_Height(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Height  Get_Height {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Height>(this.get_HeightPtr);
											}
										}

										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate float Func_Get_Max_Size(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Max_Size  Get_Max_Size {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Max_Size>(this.get_Max_SizePtr);
											}
										}

										/// <summary>
										/// Same float-by-value return as Get_Max_Size, read from
										/// get_Svg_Vector_SizePtr.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate float Func_Get_Svg_Vector_Size(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Svg_Vector_Size  Get_Svg_Vector_Size {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Svg_Vector_Size>(this.get_Svg_Vector_SizePtr);
											}
										}

										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate float Func_Get_Width(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Get_Width  Get_Width {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Get_Width>(this.get_WidthPtr);
											}
										}

										/// <summary>
										/// Returns a general KSerializer handle, while
										/// SerializerVTable.Instance returns the
										/// serializer-specific handle type.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(Av2foundationAnnotationsPhotoStampMetaCompanion__Internal thiz);


										public Func_Serializer  Serializer {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Serializer>(this.serializerPtr);
											}
										}

										/// <summary>
										/// Supplies the companion handle that every getter above
										/// needs as thiz.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate Av2foundationAnnotationsPhotoStampMetaCompanion__Internal Func_Instance();


										public Func_Instance  Instance {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Instance>(this.instancePtr);
											}
										}

										/// <summary>
										/// Same nint type-handle shape as
										/// SerializerVTable.Func_Type, but it is read from this
										/// table's own typePtr.
										/// </summary>
										[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
										internal delegate nint Func_Type();


										public Func_Type  Type {
											get {
												return Marshal.GetDelegateForFunctionPointer<Func_Type>(this.typePtr);
											}
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes thiz plus all ten values explicitly. The three strings
									/// are marshalled as null-terminated UTF-8 copies for the
									/// duration of the call. strokeMiterLimit travels as a
									/// KotlinFloat__Internal handle, while strokeWidth, width and
									/// height are plain floats.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_Copy(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// U1 reads the return as a single byte. Without it the
									/// marshaller would read a four-byte BOOL and could see
									/// non-zero upper bytes as true.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									[return: MarshalAs(UnmanagedType.U1)]
									internal delegate bool Func_Equals(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, KotlinAny__Internal other);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Returns the text as a raw pointer, not a string. The caller
									/// has to convert it, for example with Marshal.PtrToStringUTF8.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Get_Description(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Fill colour as an AnnotationColorJson handle, matching the
									/// fill parameter of Copy.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Fill(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_Get_Height(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsAnnotationColorJson__Internal Func_Get_Stroke(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Returns the dash pattern as a list handle, the same type
									/// that Copy, the constructors and UpdateBorderDashArray
									/// accept.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate KotlinCollectionsList__Internal Func_Get_StrokeDashArray(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Like Get_Description, this returns a raw text pointer that
									/// the caller must convert.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Get_StrokeLineCap(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Get_StrokeLineJoin(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Returns a KotlinFloat__Internal handle rather than a float.
									/// This matches the strokeMiterLimit parameter of Copy and the
									/// constructors.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate KotlinFloat__Internal Func_Get_StrokeMiterLimit(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_Get_StrokeWidth(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate float Func_Get_Width(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Hash as a 32-bit int.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate int Func_HashCode(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes the same ten values as Func_PhotoStampMeta_, with an
									/// extra leading int seen1 and a trailing serialization
									/// constructor marker. The trailing underscore on the other
									/// delegate is the only thing that tells the two apart.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_PhotoStampMeta(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes the ten values in the same order as Func_Copy, without
									/// thiz, and returns a new PhotoStampMeta handle.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_PhotoStampMeta_([MarshalAs(UnmanagedType.LPUTF8Str)] string description, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, float width, float height);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Unlike the constructor and getter delegates above, which
									/// have no property here, ToJson wraps toJsonPtr as a delegate
									/// on each read.
									/// </summary>
									public Func_ToJson ToJson {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_ToJson>(this.toJsonPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// The JSON comes back as a raw nint text pointer, the same as
									/// the other text getters.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_ToJson(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Named KotlinToString so it does not clash with the ToString
									/// method every struct inherits.
									/// </summary>
									public Func_ToString KotlinToString {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_ToString>(this.toStringPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Returns a raw text pointer. KotlinToString hands back this
									/// delegate, not a managed string.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_ToString(Av2foundationAnnotationsPhotoStampMeta__Internal thiz);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes no arguments, like the Type delegates in the
									/// serializer and companion tables.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate nint Func_Type();
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Each update property wraps one pointer in the same way.
									/// Calling the delegate gives back a PhotoStampMeta handle, and
									/// the caller has to keep that result.
									/// </summary>
									public Func_UpdateBorderAlpha UpdateBorderAlpha {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderAlpha>(this.updateBorderAlphaPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes the alpha as a float next to thiz and returns a
									/// PhotoStampMeta handle rather than void.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateBorderAlpha(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, float alpha);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Reads updateBorderColorPtr. The delegate it returns takes a
									/// Color handle, not the AnnotationColorJson type.
									/// </summary>
									public Func_UpdateBorderColor UpdateBorderColor {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderColor>(this.updateBorderColorPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes a Helpers Color handle, a different type from the
									/// AnnotationColorJson that Get_Stroke and Copy use.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateBorderColor(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, Av2foundationHelpersColor__Internal color);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Reads updateBorderDashArrayPtr and wraps it as
									/// Func_UpdateBorderDashArray.
									/// </summary>
									public Func_UpdateBorderDashArray UpdateBorderDashArray {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderDashArray>(this.updateBorderDashArrayPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Takes the new dash pattern as a list handle, the same type
									/// that Get_StrokeDashArray returns.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateBorderDashArray(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, KotlinCollectionsList__Internal dashArray);
								}

								internal partial struct PhotoStampMetaVTable {
									public Func_UpdateBorderWidth UpdateBorderWidth {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateBorderWidth>(this.updateBorderWidthPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// The width is a plain float, matching the strokeWidth
									/// parameter of Copy.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateBorderWidth(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, float width);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Reads updateFillAlphaPtr. The delegate takes the same float
									/// alpha argument as UpdateBorderAlpha.
									/// </summary>
									public Func_UpdateFillAlpha UpdateFillAlpha {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateFillAlpha>(this.updateFillAlphaPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Returns a PhotoStampMeta handle, so the updated fill alpha
									/// is seen through the returned value.
									/// </summary>
									[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
									internal delegate Av2foundationAnnotationsPhotoStampMeta__Internal Func_UpdateFillAlpha(Av2foundationAnnotationsPhotoStampMeta__Internal thiz, float alpha);
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Reads updateFillColorPtr on each access and throws
									/// ArgumentNullException if it is zero.
									/// </summary>
									public Func_UpdateFillColor UpdateFillColor {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateFillColor>(this.updateFillColorPtr);
										}
									}
								}

								internal partial struct PhotoStampMetaVTable {
									/// <summary>
									/// Reads updateWidthHeightPtr on each access, the same way as
									/// every other property in these tables.
									/// </summary>
									public Func_UpdateWidthHeight UpdateWidthHeight {
										get {
											return Marshal.GetDelegateForFunctionPointer<Func_UpdateWidthHeight>(this.updateWidthHeightPtr);
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
