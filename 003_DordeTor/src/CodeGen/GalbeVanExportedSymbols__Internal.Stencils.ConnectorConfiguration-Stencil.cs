/*
 * Wraps two tables of cdecl function pointers, one for connector-configuration values and one for
 * stencils, as typed delegates that callers can invoke from C#. Each public property reads a
 * private IntPtr slot and converts it with Marshal.GetDelegateForFunctionPointer every time it is
 * read; the caller then invokes the delegate, passing __Internal structs by value as arguments or
 * as thiz. StencilVTable holds a nested CompanionVTable as its first field, so the companion's
 * slots come before StencilVTable's own typePtr and stencilPtr in memory order. The code only
 * reads the slots and never writes them. Reading a property whose slot is zero throws instead of
 * returning a delegate.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct Av2foundationNamespace {
                            internal partial struct StencilsNamespace {
                                internal partial struct ConnectorConfigurationVTable {
                                    /// <summary>
                                    /// Reads connectorConfigurationPtr and wraps it as a
                                    /// Func_ConnectorConfiguration on every access, so the call
                                    /// runs native code with no managed logic in between.
                                    /// GetDelegateForFunctionPointer throws ArgumentNullException
                                    /// for a zero pointer, so the slot must hold a real address
                                    /// before this property is read. Each read repeats the
                                    /// conversion, so a caller that invokes the function in a loop
                                    /// can keep the delegate in a local.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_ConnectorConfiguration ConnectorConfiguration { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_ConnectorConfiguration>(connectorConfigurationPtr); } }

                                    /// <summary>
                                    /// The calling convention must match the native function: a
                                    /// mismatch is not reported at runtime, and on x86 it corrupts
                                    /// the stack because the caller and the callee disagree about
                                    /// who removes the arguments. This signature takes a position
                                    /// struct and a float length by value and returns a
                                    /// configuration struct.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStencilsConnectorConfiguration__Internal Func_ConnectorConfiguration(Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal position, float length);

                                    /// <summary>
                                    /// Reads get_LengthPtr. The delegate takes the configuration
                                    /// value as thiz and returns a float. float is blittable, so
                                    /// the value crosses without conversion, and the result is
                                    /// exactly what the native side returned, including NaN or
                                    /// infinity if it produces them.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Get_Length Get_Length { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Get_Length>(get_LengthPtr); } }

                                    /// <summary>
                                    /// thiz is the only argument. A struct passed by value must
                                    /// have the same field layout as the native type, or the callee
                                    /// reads the wrong bytes.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_Length(Av2foundationStencilsConnectorConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Reads get_PositionPtr. The returned struct has the same type
                                    /// as the position parameter of Func_ConnectorConfiguration and
                                    /// Func_Copy, so a value read here can be passed straight to
                                    /// either one.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Get_Position Get_Position { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Get_Position>(get_PositionPtr); } }

                                    /// <summary>
                                    /// Returns the position struct by value. Under cdecl, how a
                                    /// struct comes back (in registers or through a hidden buffer)
                                    /// depends on its size, and the marshaller handles this only if
                                    /// the managed layout matches the native one.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get_Position(Av2foundationStencilsConnectorConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Reads copyPtr. Unlike Func_ConnectorConfiguration, this
                                    /// delegate also takes an existing value as thiz. It has no
                                    /// optional parameters, so every call must supply thiz, a
                                    /// position and a length explicitly.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Copy Copy { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Copy>(copyPtr); } }

                                    /// <summary>
                                    /// The argument order is thiz, then position, then length;
                                    /// cdecl pushes them in the order declared here, so reordering
                                    /// these parameters would send each argument to the wrong
                                    /// native parameter.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate Av2foundationStencilsConnectorConfiguration__Internal Func_Copy(Av2foundationStencilsConnectorConfiguration__Internal thiz, Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal position, float length);

                                    /// <summary>
                                    /// Reads equalsPtr. The Kotlin prefix keeps this accessor
                                    /// separate from the Equals method that every struct inherits
                                    /// from object, so code that calls Equals on the vtable still
                                    /// gets the managed comparison and not this native one.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Equals KotlinEquals { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_Equals>(equalsPtr); } }

                                    /// <summary>
                                    /// The other parameter is typed as KotlinAny__Internal, not as
                                    /// a configuration, so any value of that type can be compared,
                                    /// not only another configuration.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(Av2foundationStencilsConnectorConfiguration__Internal thiz, KotlinAny__Internal other);

                                    /// <summary>
                                    /// Reads hashCodePtr. As with KotlinEquals, the prefix keeps it
                                    /// apart from the GetHashCode method inherited from object. The
                                    /// int it returns is the native result as it stands, and
                                    /// putting it in a dictionary does not use it unless the caller
                                    /// passes it on.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_HashCode KotlinHashCode { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_HashCode>(hashCodePtr); } }

                                    /// <summary>
                                    /// A 32-bit int is returned unchanged; negative values are
                                    /// valid hash codes and come back negative.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate int Func_HashCode(Av2foundationStencilsConnectorConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Reads toStringPtr. The result is a raw IntPtr, not a string,
                                    /// so the marshaller neither decodes the text nor frees the
                                    /// memory behind it. Any conversion to a managed string, and
                                    /// any release the pointer needs, is up to the caller.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_ToString KotlinToString { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.ConnectorConfigurationVTable.Func_ToString>(toStringPtr); } }

                                    /// <summary>
                                    /// Declaring the return as IntPtr rather than string stops the
                                    /// marshaller from decoding with a default encoding and from
                                    /// freeing the buffer with CoTaskMemFree, which it would do for
                                    /// a string return.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_ToString(Av2foundationStencilsConnectorConfiguration__Internal thiz);

                                    /// <summary>
                                    /// Takes no arguments, unlike the other delegates in this
                                    /// struct, so no configuration value is passed in; it returns a
                                    /// raw pointer that is handed back unconverted.
                                    /// </summary>
                                    [System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
                                    internal delegate System.IntPtr Func_Type();

                                }

                                internal partial struct StencilVTable {
                                    /// <summary>
                                    /// Structs default to sequential layout, so the companion block
                                    /// fills the first bytes of StencilVTable and typePtr and
                                    /// stencilPtr follow it. C# leaves field order unspecified when
                                    /// a partial struct's fields are spread over several
                                    /// declarations, so keeping them together keeps their offsets
                                    /// defined.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable companion;

                                    internal partial struct CompanionVTable {
                                        /// <summary>
                                        /// Position alone ties each private pointer field to its
                                        /// slot. The order here is type, instance, the six
                                        /// Get_Default getters, then the rest in alphabetical
                                        /// order. Moving or inserting a field shifts every later
                                        /// slot, so each property would then call the wrong native
                                        /// function without any error.
                                        /// </summary>
                                        private System.IntPtr typePtr;
                                        /// <summary>
                                        /// Func_Type here means CompanionVTable.Func_Type, a
                                        /// separate nested type from
                                        /// ConnectorConfigurationVTable.Func_Type and
                                        /// StencilVTable.Func_Type even though the short name is
                                        /// the same. The full path on this line is what picks the
                                        /// right one.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Type Type { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Type>(typePtr); } }

                                        /// <summary>
                                        /// Second slot, directly after typePtr; its offset is one
                                        /// IntPtr.Size, which is 8 bytes in a 64-bit process and 4
                                        /// in a 32-bit one.
                                        /// </summary>
                                        private System.IntPtr instancePtr;
                                        /// <summary>
                                        /// Converts instancePtr on each read, just as the other
                                        /// accessors do, so nothing is cached between calls.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Instance Instance { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Instance>(instancePtr); } }

                                        /// <summary>
                                        /// Start of the six Get_Default slots. Within this group
                                        /// they are sorted by the part of the name after
                                        /// Get_Default, which is why MarkerSize comes before
                                        /// MarkerType.
                                        /// </summary>
                                        private System.IntPtr get_DefaultMarkerSizePtr;
                                        /// <summary>
                                        /// Converts get_DefaultMarkerSizePtr; like every accessor
                                        /// here, it throws if the slot is zero.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultMarkerSize Get_DefaultMarkerSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultMarkerSize>(get_DefaultMarkerSizePtr); } }

                                        /// <summary>
                                        /// Fourth slot overall, after type, instance and
                                        /// DefaultMarkerSize.
                                        /// </summary>
                                        private System.IntPtr get_DefaultMarkerTypePtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultMarkerType Get_DefaultMarkerType { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultMarkerType>(get_DefaultMarkerTypePtr); } }

                                        /// <summary>
                                        /// Measure sorts after Marker because e comes after a at
                                        /// the second letter, which puts this slot fifth.
                                        /// </summary>
                                        private System.IntPtr get_DefaultMeasureTextSizePtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultMeasureTextSize Get_DefaultMeasureTextSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultMeasureTextSize>(get_DefaultMeasureTextSizePtr); } }

                                        /// <summary>
                                        /// This slot has no connection to photoStampSizePtr further
                                        /// down: each is a separate pointer with its own position.
                                        /// </summary>
                                        private System.IntPtr get_DefaultPhotoStampSizePtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultPhotoStampSize Get_DefaultPhotoStampSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultPhotoStampSize>(get_DefaultPhotoStampSizePtr); } }

                                        /// <summary>
                                        /// StampFontSize comes before StampSize because F sorts
                                        /// before S.
                                        /// </summary>
                                        private System.IntPtr get_DefaultStampFontSizePtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultStampFontSize Get_DefaultStampFontSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultStampFontSize>(get_DefaultStampFontSizePtr); } }

                                        /// <summary>
                                        /// Last of the six Get_Default slots; the alphabetical
                                        /// block of the remaining functions begins after it.
                                        /// </summary>
                                        private System.IntPtr get_DefaultStampSizePtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultStampSize Get_DefaultStampSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_Get_DefaultStampSize>(get_DefaultStampSizePtr); } }

                                        /// <summary>
                                        /// First slot of the alphabetical block, ninth overall; at
                                        /// 8 bytes per pointer it sits 64 bytes into the companion.
                                        /// </summary>
                                        private System.IntPtr adjustBoxInsideBoundsPtr;
                                        /// <summary>
                                        /// The delegate type comes from the nested CompanionVTable
                                        /// name; any change to the native signature has to be made
                                        /// in Func_AdjustBoxInsideBounds, because this accessor
                                        /// only converts the pointer.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_AdjustBoxInsideBounds AdjustBoxInsideBounds { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_AdjustBoxInsideBounds>(adjustBoxInsideBoundsPtr); } }

                                        /// <summary>
                                        /// From here on, the Geometry slots follow their names in
                                        /// alphabetical order, not any grouping by shape.
                                        /// </summary>
                                        private System.IntPtr arrowGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_ArrowGeometry ArrowGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_ArrowGeometry>(arrowGeometryPtr); } }

                                        private System.IntPtr boxArrowTextGeometryPtr;
                                        /// <summary>
                                        /// BoxArrowTextGeometry follows ArrowGeometry because of
                                        /// alphabetical order; the two are separate slots with
                                        /// separate delegate types.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_BoxArrowTextGeometry BoxArrowTextGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_BoxArrowTextGeometry>(boxArrowTextGeometryPtr); } }

                                        private System.IntPtr calibrationGeometryPtr;
                                        /// <summary>
                                        /// Converts calibrationGeometryPtr; the delegate shape is
                                        /// fixed by Func_CalibrationGeometry, not by the field.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_CalibrationGeometry CalibrationGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_CalibrationGeometry>(calibrationGeometryPtr); } }

                                        private System.IntPtr cloudGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_CloudGeometry CloudGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_CloudGeometry>(cloudGeometryPtr); } }

                                        private System.IntPtr ellipseGeometryPtr;
                                        /// <summary>
                                        /// Each read of this property makes a fresh call to
                                        /// GetDelegateForFunctionPointer; holding the delegate
                                        /// avoids repeating that work when drawing many shapes.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_EllipseGeometry EllipseGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_EllipseGeometry>(ellipseGeometryPtr); } }

                                        private System.IntPtr freeFormMeasureGeometryPtr;
                                        /// <summary>
                                        /// freeForm sorts between ellipse and image, so this slot
                                        /// keeps that position.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_FreeFormMeasureGeometry FreeFormMeasureGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_FreeFormMeasureGeometry>(freeFormMeasureGeometryPtr); } }

                                        private System.IntPtr imageGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_ImageGeometry ImageGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_ImageGeometry>(imageGeometryPtr); } }

                                        /// <summary>
                                        /// isUnicode sorts after image and before line, which is
                                        /// why it sits among the Geometry slots.
                                        /// </summary>
                                        private System.IntPtr isUnicodeCheckmarkPtr;
                                        /// <summary>
                                        /// The result type comes from Func_IsUnicodeCheckmark; if
                                        /// it returns bool, the same one-byte MarshalAs rule as
                                        /// KotlinEquals applies to that declaration.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_IsUnicodeCheckmark IsUnicodeCheckmark { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_IsUnicodeCheckmark>(isUnicodeCheckmarkPtr); } }

                                        private System.IntPtr lineGeometryPtr;
                                        /// <summary>
                                        /// LineGeometry and LineMeasureGeometry are adjacent but
                                        /// separate slots; swapping the fields would make each
                                        /// property call the other's function.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_LineGeometry LineGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_LineGeometry>(lineGeometryPtr); } }

                                        private System.IntPtr lineMeasureGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_LineMeasureGeometry LineMeasureGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_LineMeasureGeometry>(lineMeasureGeometryPtr); } }

                                        private System.IntPtr penGeometryPtr;
                                        /// <summary>
                                        /// Converts penGeometryPtr, which lies between lineMeasure
                                        /// and photoStamp in the alphabetical sequence.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PenGeometry PenGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PenGeometry>(penGeometryPtr); } }

                                        private System.IntPtr photoStampGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PhotoStampGeometry PhotoStampGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PhotoStampGeometry>(photoStampGeometryPtr); } }

                                        /// <summary>
                                        /// photoStampSize sorts after photoStampGeometry (G before
                                        /// S), so this slot comes right after it.
                                        /// </summary>
                                        private System.IntPtr photoStampSizePtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PhotoStampSize PhotoStampSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PhotoStampSize>(photoStampSizePtr); } }

                                        private System.IntPtr polygonGeometryPtr;
                                        /// <summary>
                                        /// polygon comes before polyline because g sorts before l
                                        /// at the fifth letter; the two fields must stay in that
                                        /// order.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PolygonGeometry PolygonGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PolygonGeometry>(polygonGeometryPtr); } }

                                        private System.IntPtr polylineGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PolylineGeometry PolylineGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_PolylineGeometry>(polylineGeometryPtr); } }

                                        private System.IntPtr rectGeometryPtr;
                                        /// <summary>
                                        /// RectGeometry and RectMeasureGeometry follow the same
                                        /// pattern as the Line pair above: separate slots, fixed
                                        /// order.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_RectGeometry RectGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_RectGeometry>(rectGeometryPtr); } }

                                        private System.IntPtr rectMeasureGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_RectMeasureGeometry RectMeasureGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_RectMeasureGeometry>(rectMeasureGeometryPtr); } }

                                        private System.IntPtr scalePhotoStampGeometryPtr;
                                        /// <summary>
                                        /// scale sorts before slanted, so this slot comes directly
                                        /// after rectMeasure and before the two Slanted slots.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_ScalePhotoStampGeometry ScalePhotoStampGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_ScalePhotoStampGeometry>(scalePhotoStampGeometryPtr); } }

                                        private System.IntPtr slantedLineGeometryPtr;
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_SlantedLineGeometry SlantedLineGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_SlantedLineGeometry>(slantedLineGeometryPtr); } }

                                        private System.IntPtr slantedXGeometryPtr;
                                        /// <summary>
                                        /// SlantedXGeometry comes after SlantedLineGeometry because
                                        /// L sorts before X.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_SlantedXGeometry SlantedXGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_SlantedXGeometry>(slantedXGeometryPtr); } }

                                        private System.IntPtr stampGeometryPtr;
                                        /// <summary>
                                        /// stampGeometry is a prefix of stampGeometryFixedSize, and
                                        /// in alphabetical order a prefix comes first, so this slot
                                        /// precedes the next one.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_StampGeometry StampGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_StampGeometry>(stampGeometryPtr); } }

                                        private System.IntPtr stampGeometryFixedSizePtr;
                                        /// <summary>
                                        /// Converts stampGeometryFixedSizePtr, a slot separate from
                                        /// stampGeometryPtr even though the names overlap.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_StampGeometryFixedSize StampGeometryFixedSize { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_StampGeometryFixedSize>(stampGeometryFixedSizePtr); } }

                                        private System.IntPtr textGeometryPtr;
                                        /// <summary>
                                        /// Last slot in the companion that has a delegate accessor.
                                        /// </summary>
                                        public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_TextGeometry TextGeometry { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.CompanionVTable.Func_TextGeometry>(textGeometryPtr); } }

                                        /// <summary>
                                        /// No property converts this slot, but it still takes
                                        /// IntPtr.Size bytes, and removing it would shift every
                                        /// slot that follows.
                                        /// </summary>
                                        private System.IntPtr xGeometryPtr;

                                        /// <summary>
                                        /// This is the last field of the companion, and its name
                                        /// differs from the one above only by an underscore. The 34
                                        /// pointer fields declared in CompanionVTable take 272
                                        /// bytes in a 64-bit process, so dropping either x slot
                                        /// would move StencilVTable's typePtr and stencilPtr 8
                                        /// bytes earlier.
                                        /// </summary>
                                        private System.IntPtr xGeometry_Ptr;

                                    }

                                    /// <summary>
                                    /// StencilVTable's own slots come after the whole companion
                                    /// block, so their offsets depend on the companion's size, not
                                    /// just on their order here.
                                    /// </summary>
                                    private System.IntPtr typePtr;
                                    /// <summary>
                                    /// Uses StencilVTable.Func_Type, a different type from
                                    /// CompanionVTable.Func_Type even though both properties are
                                    /// named Type.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.Func_Type Type { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.Func_Type>(typePtr); } }

                                    /// <summary>
                                    /// Last slot in StencilVTable, directly after typePtr.
                                    /// </summary>
                                    private System.IntPtr stencilPtr;
                                    /// <summary>
                                    /// Converts stencilPtr into a Func_Stencil on each read; a zero
                                    /// slot throws ArgumentNullException.
                                    /// </summary>
                                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.Func_Stencil Stencil { get { return System.Runtime.InteropServices.Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.Av2foundationNamespace.StencilsNamespace.StencilVTable.Func_Stencil>(stencilPtr); } }

                                }

                            }

                        }

                    }

                }

            }

        }

    }
}
