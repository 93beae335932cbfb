/*
 * Gives C# code typed access to a table of native Kotlin entry points for BoxArrowTextMeta, its
 * companion object and the nested ConnectorPosition enum with its serializer and companion. Each
 * vtable struct holds raw function pointers, and each property turns one pointer into a callable
 * delegate with Marshal.GetDelegateForFunctionPointer when it is read. All delegates use the Cdecl
 * convention. Most instance-style delegates take a handle called thiz as their first argument, so
 * a caller first obtains that handle through the matching Instance delegate or a constructor
 * delegate, then passes it to the getters, copy, equals or serializer calls.
 */
using System;
using System.Runtime.InteropServices;

// ReSharper disable UseObjectOrCollectionInitializer
// ReSharper disable RedundantNameQualifier
// ReSharper disable SuggestVarOrType_BuiltInTypes
// ReSharper disable InconsistentNaming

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
                                internal partial struct BoxArrowTextMetaVTable 
                                {
                                    internal partial struct CompanionVTable 
                                    {
                                        /// <summary>
                                        /// Every read of this property builds a new delegate from
                                        /// typePtr, so a caller invoking it in a loop should keep
                                        /// the delegate in a local. If typePtr is still
                                        /// IntPtr.Zero, GetDelegateForFunctionPointer throws
                                        /// ArgumentNullException instead of returning a delegate.
                                        /// </summary>
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        
                                        /// <summary>
                                        /// Takes no arguments and returns the companion handle.
                                        /// That handle is the thiz that Get_Min_Initial_Size,
                                        /// Get_Relative_Box_Size and Serializer require, so
                                        /// Instance has to be called before any of them.
                                        /// </summary>
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                        
                                        // get_Min_Initial_Size(): Float
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Min_Initial_Size(
                                           Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal thiz
                                        );
                        
                                        /// <summary>
                                        /// Returns a plain float across the boundary with no
                                        /// wrapper type. The companion handle from Instance must be
                                        /// passed in as thiz.
                                        /// </summary>
                                        public Func_Get_Min_Initial_Size Get_Min_Initial_Size => Marshal.GetDelegateForFunctionPointer<Func_Get_Min_Initial_Size>(get_Min_Initial_SizePtr);
                        
                                        // get_Relative_Box_Size(): Float
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate float Func_Get_Relative_Box_Size(
                                           Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal thiz
                                        );
                        
                                        /// <summary>
                                        /// Same call pattern as Get_Min_Initial_Size: pass the
                                        /// companion handle and receive a raw float.
                                        /// </summary>
                                        public Func_Get_Relative_Box_Size Get_Relative_Box_Size => Marshal.GetDelegateForFunctionPointer<Func_Get_Relative_Box_Size>(get_Relative_Box_SizePtr);
                        
                                        // static val Companion.instance: Companion
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal Func_Instance();
                        
                                        /// <summary>
                                        /// Yields a KSerializer handle for the whole
                                        /// BoxArrowTextMeta type. Its delegate type is declared
                                        /// just below, and C# allows a nested type to be referenced
                                        /// before its declaration.
                                        /// </summary>
                                        public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);

                                        // serializer(): KSerializer<BoxArrowTextMeta>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(
                                        	Av2foundationAnnotationsBoxArrowTextMetaCompanion__Internal thiz
                                        );

                                        /// <summary>
                                        /// This struct is not partial, so its field declaration
                                        /// order fixes its sequential layout. That order is
                                        /// typePtr, top, bottom, left, right, serializer, then
                                        /// companion, for 15 pointer slots in total: 1 + 4 + 6 + 4.
                                        /// On a 64-bit process that is 120 bytes, with serializer
                                        /// at byte 40 and companion at byte 88. Reordering, adding
                                        /// or removing a field shifts every later slot, so each
                                        /// later property would then read the wrong function.
                                        /// </summary>
                                        internal struct ConnectorPositionVTable 
                                        {
                                            // enum class com.dordetor.av2.foundation.annotations.BoxArrowTextMeta.Companion.ConnectorPosition
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Reads the enum class's own type entry. It follows
                                            /// the same per-read delegate creation as the other
                                            /// properties.
                                            /// </summary>
                                            public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                            /// <summary>
                                            /// The result stays a raw IntPtr and is not wrapped in
                                            /// a handle struct, so the caller decides how to
                                            /// interpret it.
                                            /// </summary>
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate IntPtr Func_Type();
                        
                                            /// <summary>
                                            /// Holds exactly one pointer, so embedding it adds a
                                            /// single slot. That places top immediately after
                                            /// typePtr, at slot 1.
                                            /// </summary>
                                            internal struct TopNamespace 
                                            {
                                                /// <summary>
                                                /// Private, so the only way to reach it is through
                                                /// Get, which wraps it as a delegate.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Called with no arguments, it returns the handle
                                                /// for the Top entry. No instance handle is needed
                                                /// because the entry is reached statically.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// The returned type is the shared ConnectorPosition
                                                /// handle struct, so the results of all four entry
                                                /// getters can be passed wherever a ConnectorPosition
                                                /// is expected.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get();
                                            }
                                            
                                            /// <summary>
                                            /// A public field and not a property, so vtable.top.Get
                                            /// reads straight from the embedded slot. The caller
                                            /// does not go through an accessor.
                                            /// </summary>
                                            public TopNamespace top;
                                            /// <summary>
                                            /// Same shape as TopNamespace, with one getter pointer.
                                            /// Placed after top, it occupies slot 2.
                                            /// </summary>
                                            internal struct BottomNamespace 
                                            {
                                                /// <summary>
                                                /// This is the only field, which keeps the struct the
                                                /// size of one pointer.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Returns the Bottom entry handle and takes no
                                                /// arguments.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// Has the same signature as the other entry getters.
                                                /// A delegate type is nested per struct, so these
                                                /// types are not interchangeable in C# even though
                                                /// their native signatures match.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get();
                                            }
                                            
                                            /// <summary>
                                            /// Embedded field for the Bottom entry, at slot 2 of
                                            /// the enclosing table.
                                            /// </summary>
                                            public BottomNamespace bottom;
                                            /// <summary>
                                            /// Single-pointer struct for the Left entry, which
                                            /// lands at slot 3.
                                            /// </summary>
                                            internal struct LeftNamespace 
                                            {
                                                /// <summary>
                                                /// Private pointer for the Left entry getter.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Returns the Left entry handle and takes no
                                                /// arguments.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// This is a parameterless Cdecl function returning a
                                                /// ConnectorPosition handle.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get();
                                            }
                                            
                                            /// <summary>
                                            /// Embedded Left field at slot 3. It must stay between
                                            /// bottom and right for the layout to hold.
                                            /// </summary>
                                            public LeftNamespace left;
                                            /// <summary>
                                            /// Single-pointer struct for the Right entry, which
                                            /// lands at slot 4. This is the last of the four entry
                                            /// getters before the serializer table.
                                            /// </summary>
                                            internal struct RightNamespace 
                                            {
                                                /// <summary>
                                                /// Private pointer for the Right entry getter.
                                                /// </summary>
                                                private IntPtr getPtr;
                                                /// <summary>
                                                /// Returns the Right entry handle and takes no
                                                /// arguments.
                                                /// </summary>
                                                public Func_Get Get => Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                                                /// <summary>
                                                /// Has the same native signature as the Top, Bottom
                                                /// and Left getters.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get();
                                            }
                                            
                                            /// <summary>
                                            /// Embedded Right field at slot 4. After it the
                                            /// enclosing table continues with the six-slot
                                            /// serializer block.
                                            /// </summary>
                                            public RightNamespace right;
                                            /// <summary>
                                            /// Embeds six pointers in declared order: typePtr,
                                            /// instancePtr, get_DescriptorPtr, childSerializersPtr,
                                            /// deserializePtr, serializePtr. Inside the enclosing
                                            /// table they fill slots 5 through 10. Each private
                                            /// field sits directly next to the property that wraps
                                            /// it, and that pairing also defines the layout order.
                                            /// </summary>
                                            internal struct SerializerVTable 
                                            {
                                                /// <summary>
                                                /// This is slot 5 of ConnectorPositionVTable, the
                                                /// first slot of the serializer block.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                /// <summary>
                                                /// Builds a fresh delegate for the serializer's type
                                                /// entry on every read.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// The type entry is returned as a raw IntPtr,
                                                /// matching the enum's own Func_Type.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                    
                                                /// <summary>
                                                /// This is slot 6. It must be read before the
                                                /// descriptor, child serializer, deserialize and
                                                /// serialize calls, because they all need the handle
                                                /// it returns.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                /// <summary>
                                                /// Returns the serializer handle, which is the thiz
                                                /// for the four delegates below. Its delegate type is
                                                /// declared at the end of this struct.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                    
                                                // get_Descriptor(): SerialDescriptor
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(
                                                   Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionSerializer__Internal thiz
                                                );
                                    
                                                /// <summary>
                                                /// This is slot 7. The private field comes after its
                                                /// delegate declaration, but only field order matters
                                                /// to the layout, not where nested types are
                                                /// declared.
                                                /// </summary>
                                                private IntPtr get_DescriptorPtr;
                                                /// <summary>
                                                /// Pass the serializer handle and receive a
                                                /// SerialDescriptor handle.
                                                /// </summary>
                                                public Func_Get_Descriptor Get_Descriptor => Marshal.GetDelegateForFunctionPointer<Func_Get_Descriptor>(get_DescriptorPtr);
                                    
                                                // childSerializers(): Array<KSerializer<*>>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinArray__Internal Func_ChildSerializers(
                                                	Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionSerializer__Internal thiz
                                                );
                                    
                                                /// <summary>
                                                /// This is slot 8. It points to the function that
                                                /// lists the child serializers.
                                                /// </summary>
                                                private IntPtr childSerializersPtr;
                                                /// <summary>
                                                /// Returns the child serializers as a KotlinArray
                                                /// handle. Reading the elements from it requires
                                                /// other array bindings.
                                                /// </summary>
                                                public Func_ChildSerializers ChildSerializers => Marshal.GetDelegateForFunctionPointer<Func_ChildSerializers>(childSerializersPtr);
                                    
                                                // deserialize(decoder: Decoder): T
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Deserialize(
                                                   Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder
                                                );
                                    
                                                /// <summary>
                                                /// This is slot 9. It points to the decoding entry.
                                                /// </summary>
                                                private IntPtr deserializePtr;
                                                /// <summary>
                                                /// Takes the serializer handle and a Decoder handle,
                                                /// and returns the decoded value as a
                                                /// ConnectorPosition handle.
                                                /// </summary>
                                                public Func_Deserialize Deserialize => Marshal.GetDelegateForFunctionPointer<Func_Deserialize>(deserializePtr);
                                    
                                                // serialize(encoder: Encoder, value: T): Unit
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate void Func_Serialize(
                                                   Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal value
                                                );
                                    
                                                /// <summary>
                                                /// This is slot 10, the last slot of the serializer
                                                /// block.
                                                /// </summary>
                                                private IntPtr serializePtr;
                                                /// <summary>
                                                /// Takes the serializer handle, an Encoder handle and
                                                /// the ConnectorPosition value to write, and returns
                                                /// nothing.
                                                /// </summary>
                                                public Func_Serialize Serialize => Marshal.GetDelegateForFunctionPointer<Func_Serialize>(serializePtr);
                                    
                                                /// <summary>
                                                /// Declared here, after the Instance property that
                                                /// uses it. This is the serializer's own
                                                /// Func_Instance, separate from the companion's
                                                /// delegate of the same name.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionSerializer__Internal Func_Instance();
                                            }
                                            
                                            /// <summary>
                                            /// Embedded serializer table. Its offset depends on the
                                            /// four single-pointer entry structs before it, so it
                                            /// starts at byte 40 in a 64-bit process.
                                            /// </summary>
                                            public SerializerVTable serializer;
                                            /// <summary>
                                            /// This CompanionVTable is nested inside
                                            /// ConnectorPositionVTable, so inside this struct the
                                            /// bare name refers to it and not to the outer
                                            /// CompanionVTable. It holds four pointers in order:
                                            /// typePtr, instancePtr, get_Default_PositionPtr,
                                            /// serializerPtr. These fill slots 11 through 14.
                                            /// </summary>
                                            internal struct CompanionVTable 
                                            {
                                                /// <summary>
                                                /// This is slot 11, the first slot of the nested
                                                /// companion block.
                                                /// </summary>
                                                private IntPtr typePtr;
                                                /// <summary>
                                                /// Builds the delegate for the ConnectorPosition
                                                /// companion's type entry.
                                                /// </summary>
                                                public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                                /// <summary>
                                                /// Like the other type entries, this one returns a
                                                /// raw IntPtr.
                                                /// </summary>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate IntPtr Func_Type();
                                    
                                                /// <summary>
                                                /// This is slot 12. It must be called to get the thiz
                                                /// for Get_Default_Position and Serializer.
                                                /// </summary>
                                                private IntPtr instancePtr;
                                                /// <summary>
                                                /// Returns the ConnectorPosition companion handle.
                                                /// </summary>
                                                public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                    
                                                // getDefaultPosition(): ConnectorPosition
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get_Default_Position(
                                                   Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionCompanion__Internal thiz
                                                );
                                    
                                                /// <summary>
                                                /// This is slot 13, the pointer behind
                                                /// Get_Default_Position.
                                                /// </summary>
                                                private IntPtr get_Default_PositionPtr;
                                                /// <summary>
                                                /// Pass the companion handle and receive a
                                                /// ConnectorPosition entry handle. It is typed like
                                                /// the results of the Top, Bottom, Left and Right
                                                /// getters, so it can be compared or passed on the
                                                /// same way.
                                                /// </summary>
                                                public Func_Get_Default_Position Get_Default_Position => Marshal.GetDelegateForFunctionPointer<Func_Get_Default_Position>(get_Default_PositionPtr);
                                    
                                                // static val Companion.instance: Companion
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionCompanion__Internal Func_Instance();
                                    
                                                /// <summary>
                                                /// This is slot 14, the final slot in the 15-slot
                                                /// ConnectorPosition table.
                                                /// </summary>
                                                private IntPtr serializerPtr;
                                                /// <summary>
                                                /// Returns a KSerializer handle through the
                                                /// companion. SerializerVTable instead exposes the
                                                /// serializer's methods as direct pointers, so both
                                                /// routes reach serialization.
                                                /// </summary>
                                                public Func_Serializer Serializer => Marshal.GetDelegateForFunctionPointer<Func_Serializer>(serializerPtr);
                                    
                                                // serializer(): KSerializer<ConnectorPosition>
                                                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                                internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(
                                                   Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPositionCompanion__Internal thiz
                                                );
                                            }
                                            
                                            /// <summary>
                                            /// The last field in the enclosing table. It starts at
                                            /// slot 11, byte 88 in a 64-bit process, and ends the
                                            /// table at 120 bytes.
                                            /// </summary>
                                            public CompanionVTable companion;
                                        }
                        
                                        // object com.dordetor.av2.foundation.annotations.BoxArrowTextMeta.Companion
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate IntPtr Func_Type();
                                    }
                                    
                                    /// <summary>
                                    /// Constructor-shaped delegate with 25 parameters. It is the 23
                                    /// field values framed by a leading int named seen1 and a
                                    /// trailing kotlinx serialization constructor marker handle.
                                    /// The four string parameters are marshaled as null-terminated
                                    /// UTF-8 for the duration of the call, and a null string is
                                    /// passed as a null pointer. strokeMiterLimit, fontSize, wrap
                                    /// and lineSpacing travel as Kotlin wrapper handles and not as
                                    /// raw float or bool. The result is a new BoxArrowTextMeta
                                    /// handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_BoxArrowTextMeta(
                                       int seen1, float markerSize, Av2foundationGeometryVector__Internal boxOrigin, float boxHeight, float boxWidth, Av2foundationGeometryVector__Internal arrowEnd, float connectorLength, Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal connectorPosition, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker
                                    );
                                    
                                    /// <summary>
                                    /// Takes the same 23 values in the same order, without seen1 or
                                    /// the marker. Func_Copy below takes an existing thiz followed
                                    /// by those same 23 values. Func_Equals marshals its bool
                                    /// result as one byte, because of the U1 attribute, rather than
                                    /// the default four-byte form. Each get_ delegate takes only
                                    /// thiz and returns one field, either as a raw float or as a
                                    /// Vector or ConnectorPosition handle.
                                    /// </summary>
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_BoxArrowTextMeta_(
                                       float markerSize, Av2foundationGeometryVector__Internal boxOrigin, float boxHeight, float boxWidth, Av2foundationGeometryVector__Internal arrowEnd, float connectorLength, Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal connectorPosition, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding
                                    );
                                    
                                    // copy(markerSize, boxOrigin, boxHeight, boxWidth, arrowEnd, connectorLength, connectorPosition, description, strokeLineCap, strokeLineJoin, strokeMiterLimit, strokeDashArray, strokeWidth, stroke, fill, content, textFill, fontSize, verticalAlign, horizontalAlign, wrap, lineSpacing, textPadding): BoxArrowTextMeta
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_Copy(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, float markerSize, Av2foundationGeometryVector__Internal boxOrigin, float boxHeight, float boxWidth, Av2foundationGeometryVector__Internal arrowEnd, float connectorLength, Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal connectorPosition, [MarshalAs(UnmanagedType.LPUTF8Str)] string description, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineCap, [MarshalAs(UnmanagedType.LPUTF8Str)] string strokeLineJoin, KotlinFloat__Internal strokeMiterLimit, KotlinCollectionsList__Internal strokeDashArray, float strokeWidth, Av2foundationAnnotationsAnnotationColorJson__Internal stroke, Av2foundationAnnotationsAnnotationColorJson__Internal fill, [MarshalAs(UnmanagedType.LPUTF8Str)] string content, Av2foundationAnnotationsAnnotationColorJson__Internal textFill, KotlinFloat__Internal fontSize, [MarshalAs(UnmanagedType.LPUTF8Str)] string verticalAlign, [MarshalAs(UnmanagedType.LPUTF8Str)] string horizontalAlign, KotlinBoolean__Internal wrap, KotlinFloat__Internal lineSpacing, KotlinCollectionsList__Internal textPadding
                                    );
                                    
                                    // equals(other: Any?): Boolean
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    [return: MarshalAs(UnmanagedType.U1)]
                                    internal delegate bool Func_Equals(
                                    	Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz, KotlinAny__Internal other
                                    );
                                    
                                    // get_ArrowEnd(): Vector
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_ArrowEnd(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz
                                    );
                                    
                                    // get_BoxHeight(): Float
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_BoxHeight(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz
                                    );
                                    
                                    // get_BoxOrigin(): Vector
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationGeometryVector__Internal Func_Get_BoxOrigin(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz
                                    );
                                    
                                    // get_BoxWidth(): Float
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_BoxWidth(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz
                                    );
                                    
                                    // get_ConnectorLength(): Float
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate float Func_Get_ConnectorLength(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz
                                    );
                                    
                                    // get_ConnectorPosition(): Companion.ConnectorPosition
                                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                    internal delegate Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal Func_Get_ConnectorPosition(
                                       Av2foundationAnnotationsBoxArrowTextMeta__Internal thiz
                                    );
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
