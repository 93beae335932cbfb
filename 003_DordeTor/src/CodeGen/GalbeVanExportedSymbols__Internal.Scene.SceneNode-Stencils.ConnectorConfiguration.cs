/*
 * Lays out part of a native library's exported symbol table for the scene and stencils packages as
 * sequential structs of raw function pointers, so managed code can call into the library. Each
 * table struct keeps its IntPtr slots in the exact order the native side lays them out. A
 * read-only property per slot turns the pointer into a Cdecl delegate with
 * Marshal.GetDelegateForFunctionPointer. Companion and per-type tables are embedded by value, so a
 * nested table fills consecutive slots inside its parent. The fields are never assigned in C#;
 * their values can only come from the memory the struct is marshalled from, which is why the
 * unused-field and never-assigned warnings are disabled.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable CS0169 // The field 'fieldName' is never used
#pragma warning disable CS0649 // Field 'fieldName' is never assigned to, and will always have its default value 'value'

namespace CodeGen {
/**
 * Exported symbols available in library interface.
 */
internal partial struct GalbeVanExportedSymbols__Internal {
  internal partial struct KotlinNamespace {
    internal partial struct RootNamespace {
      internal partial struct ComNamespace {
        internal partial struct DordetorNamespace {
          /**
           * package .root.com.dordetor.av2foundation
           */
          internal partial struct Av2foundationNamespace {
            /**
             * package .root.com.dordetor.av2foundation.scene
             */
            internal partial struct SceneNamespace {
              /// <summary>
              /// Function table for scene nodes; only field order matters for layout, so the three
              /// pointer slots must stay in this sequence, while the delegate declarations below
              /// take no space and can move freely.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct SceneNodeVTable {
                /// <summary>
                /// First slot of every table here; its function takes no arguments and returns a
                /// raw pointer that is handed back unchanged as IntPtr.
                /// </summary>
                private IntPtr typePtr;
                /// <summary>
                /// Wraps the pointer on every read; if the slot holds IntPtr.Zero,
                /// Marshal.GetDelegateForFunctionPointer throws ArgumentNullException rather than
                /// returning a delegate.
                /// </summary>
                public SceneNodeVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<SceneNodeVTable.Func_Type>(typePtr); } }
                private IntPtr get_KeyPtr;
                public SceneNodeVTable.Func_Get_Key Get_Key { get { return Marshal.GetDelegateForFunctionPointer<SceneNodeVTable.Func_Get_Key>(get_KeyPtr); } }
                private IntPtr get_TransformPtr;
                public SceneNodeVTable.Func_Get_Transform Get_Transform { get { return Marshal.GetDelegateForFunctionPointer<SceneNodeVTable.Func_Get_Transform>(get_TransformPtr); } }
                /// <summary>
                /// Cdecl must match the native functions, since a mismatched calling convention
                /// corrupts the stack on x86.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();

                /// <summary>
                /// Instance functions receive the node handle explicitly as thiz; the key comes
                /// back as a raw pointer the caller must interpret.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Get_Key( Av2foundationSceneSceneNode__Internal thiz );

                /// <summary>
                /// The matrix is returned by value as its interop struct, so that struct's layout
                /// must match what the native function returns.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform( Av2foundationSceneSceneNode__Internal thiz );
              }

              /// <summary>
              /// Declared directly in the scene package rather than in a table: it builds scene
              /// group data for an annotation from a handle size and a surface context.
              /// </summary>
              [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
              internal delegate Av2foundationSceneSceneGroupData__Internal Func_GetHandlesSceneGroup( Av2foundationAnnotationsIxnorenAnnotation__Internal annotation, Single handleSize, Av2foundationMeasurementsSurfaceContext__Internal surfaceContext );

              /// <summary>
              /// Same return shape as the handles variant but needs only the annotation, with no
              /// size or surface arguments.
              /// </summary>
              [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
              internal delegate Av2foundationSceneSceneGroupData__Internal
                  Func_GetSelectionBorderSceneGroup( Av2foundationAnnotationsIxnorenAnnotation__Internal annotation );

              /// <summary>
              /// Takes one single-argument function handle and returns another, letting callers
              /// compose the children function without invoking it here.
              /// </summary>
              [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
              internal delegate KotlinFunction1__Internal Func_ChildrenWithOriginDot(KotlinFunction1__Internal childrenFn);
            }

            /**
             * package .root.com.dordetor.av2foundation.stencils
             */
            [StructLayout(LayoutKind.Sequential)]
            internal partial struct StencilsNamespace {
              /// <summary>
              /// Layout is typePtr, then every slot of the embedded companion table, then
              /// boxArrowTextHelpersPtr; inserting a field anywhere shifts the offsets of all later
              /// slots.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct BoxArrowTextHelpersVTable {
                private IntPtr typePtr;
                public BoxArrowTextHelpersVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.Func_Type>(typePtr); } }
                /// <summary>
                /// Embedded by value, not as a pointer, so its six slots sit inline between typePtr
                /// and boxArrowTextHelpersPtr.
                /// </summary>
                public BoxArrowTextHelpersVTable.CompanionVTable companion;
                private IntPtr boxArrowTextHelpersPtr;
                public BoxArrowTextHelpersVTable.Func_BoxArrowTextHelpers BoxArrowTextHelpers { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.Func_BoxArrowTextHelpers>(boxArrowTextHelpersPtr); } }
                /// <summary>
                /// Companion table whose functions all take the companion handle as thiz, apart
                /// from Type and Instance, which take no arguments.
                /// </summary>
                [StructLayout(LayoutKind.Sequential)]
                internal struct CompanionVTable {
                  private IntPtr typePtr;
                  public BoxArrowTextHelpersVTable.CompanionVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.CompanionVTable.Func_Type>(typePtr); } }
                  /// <summary>
                  /// Instance returns the companion handle that the other companion functions
                  /// expect as their first argument.
                  /// </summary>
                  private IntPtr instancePtr;
                  public BoxArrowTextHelpersVTable.CompanionVTable.Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.CompanionVTable.Func_Instance>(instancePtr); } }
                  /// <summary>
                  /// Takes the current meta and a drag vector and returns a new meta handle rather
                  /// than changing the one passed in.
                  /// </summary>
                  private IntPtr applyInitialDragPtr;
                  public BoxArrowTextHelpersVTable.CompanionVTable.Func_ApplyInitialDrag ApplyInitialDrag { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.CompanionVTable.Func_ApplyInitialDrag>(applyInitialDragPtr); } }
                  private IntPtr getConnectorPointsPtr;
                  public BoxArrowTextHelpersVTable.CompanionVTable.Func_GetConnectorPoints GetConnectorPoints { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.CompanionVTable.Func_GetConnectorPoints>(getConnectorPointsPtr); } }
                  /// <summary>
                  /// This slot and the next hold two overloads of one native function; the trailing
                  /// underscore on the second name is the only thing telling them apart, so the
                  /// pair must keep this order.
                  /// </summary>
                  private IntPtr getNextConnectorConfigurationPtr;
                  public BoxArrowTextHelpersVTable.CompanionVTable.Func_GetNextConnectorConfiguration GetNextConnectorConfiguration { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.CompanionVTable.Func_GetNextConnectorConfiguration>(getNextConnectorConfigurationPtr); } }
                  private IntPtr getNextConnectorConfiguration_Ptr;
                  public BoxArrowTextHelpersVTable.CompanionVTable.Func_GetNextConnectorConfiguration_ GetNextConnectorConfiguration_ { get { return Marshal.GetDelegateForFunctionPointer<BoxArrowTextHelpersVTable.CompanionVTable.Func_GetNextConnectorConfiguration_>(getNextConnectorConfiguration_Ptr); } }
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate IntPtr Func_Type();

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal Func_Instance();

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationAnnotationsBoxArrowTextMeta__Internal Func_ApplyInitialDrag( Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal thiz, Av2foundationAnnotationsBoxArrowTextMeta__Internal meta, Av2foundationGeometryVector__Internal dragVector );

                  /// <summary>
                  /// Both results come back in one KotlinPair handle; the connector position is
                  /// passed as its own interop type, not an integer.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinPair__Internal Func_GetConnectorPoints( Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal thiz, Av2foundationGeometryVector__Internal boxOrigin, Single boxWidth, Single boxHeight, Single connectorLength, Av2foundationAnnotationsBoxArrowTextMetaCompanionConnectorPosition__Internal connectorPosition );

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStencilsConnectorConfiguration__Internal Func_GetNextConnectorConfiguration( Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal thiz, Av2foundationAnnotationsBoxArrowTextMeta__Internal meta, Av2foundationGeometryVector__Internal dragVector );

                  /// <summary>
                  /// Unlike the meta-based overload, this one takes the box geometry and current
                  /// configuration explicitly, alongside the drag vector.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStencilsConnectorConfiguration__Internal Func_GetNextConnectorConfiguration_( Av2foundationStencilsBoxArrowTextHelpersCompanion__Internal thiz, Av2foundationGeometryVector__Internal boxOrigin, Single boxWidth, Single boxHeight, Av2foundationStencilsConnectorConfiguration__Internal currentConfiguration, Av2foundationGeometryVector__Internal dragVector );
                }

                /// <summary>
                /// Distinct from the companion's Func_Type of the same name; each nested struct
                /// scopes its own delegate types.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();

                /// <summary>
                /// Parameterless: the function returns a new helpers handle without taking any
                /// input.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStencilsBoxArrowTextHelpers__Internal Func_BoxArrowTextHelpers();
              }

              /// <summary>
              /// Nine slots in field order; the delegate declarations below follow a different,
              /// alphabetical order, which is harmless because delegates add no fields.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct CloudArcVTable {
                private IntPtr typePtr;
                public CloudArcVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Type>(typePtr); } }
                /// <summary>
                /// Creates a cloud arc from stroke parameters and a transform, returning the new
                /// arc's handle.
                /// </summary>
                private IntPtr cloudArcPtr;
                public CloudArcVTable.Func_CloudArc CloudArc { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_CloudArc>(cloudArcPtr); } }
                /// <summary>
                /// BeginAngle and EndAngle each have a getter slot followed by its setter slot; the
                /// setters write a Single through the arc handle and return nothing.
                /// </summary>
                private IntPtr get_BeginAnglePtr;
                public CloudArcVTable.Func_Get_BeginAngle Get_BeginAngle { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Get_BeginAngle>(get_BeginAnglePtr); } }
                private IntPtr set_BeginAnglePtr;
                public CloudArcVTable.Func_Set_BeginAngle Set_BeginAngle { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Set_BeginAngle>(set_BeginAnglePtr); } }
                private IntPtr get_EndAnglePtr;
                public CloudArcVTable.Func_Get_EndAngle Get_EndAngle { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Get_EndAngle>(get_EndAnglePtr); } }
                private IntPtr set_EndAnglePtr;
                public CloudArcVTable.Func_Set_EndAngle Set_EndAngle { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Set_EndAngle>(set_EndAnglePtr); } }
                private IntPtr get_StrokeParamsPtr;
                public CloudArcVTable.Func_Get_StrokeParams Get_StrokeParams { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Get_StrokeParams>(get_StrokeParamsPtr); } }
                private IntPtr get_TransformPtr;
                public CloudArcVTable.Func_Get_Transform Get_Transform { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_Get_Transform>(get_TransformPtr); } }
                /// <summary>
                /// Returns the begin angle and sweep together in one KotlinPair handle, with the
                /// direction chosen by the boolean argument.
                /// </summary>
                private IntPtr beginAndSweepPtr;
                public CloudArcVTable.Func_BeginAndSweep BeginAndSweep { get { return Marshal.GetDelegateForFunctionPointer<CloudArcVTable.Func_BeginAndSweep>(beginAndSweepPtr); } }

                /// <summary>
                /// U1 marshals the Boolean as a single byte; without it .NET passes a four-byte
                /// Win32 BOOL, which would not match a one-byte native parameter.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate KotlinPair__Internal Func_BeginAndSweep( Av2foundationStencilsCloudArc__Internal thiz, [MarshalAs(UnmanagedType.U1)] Boolean isClockwise );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStencilsCloudArc__Internal Func_CloudArc( Av2foundationStrokeParams__Internal strokeParams, Av2foundationGeometryMatrix__Internal transform );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Single Func_Get_BeginAngle( Av2foundationStencilsCloudArc__Internal thiz );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Single Func_Get_EndAngle( Av2foundationStencilsCloudArc__Internal thiz );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStrokeParams__Internal Func_Get_StrokeParams( Av2foundationStencilsCloudArc__Internal thiz );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationGeometryMatrix__Internal Func_Get_Transform( Av2foundationStencilsCloudArc__Internal thiz );

                /// <summary>
                /// The new value is passed as the second argument, named set, after the arc handle.
                /// </summary>
                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_Set_BeginAngle( Av2foundationStencilsCloudArc__Internal thiz, Single set );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate void Func_Set_EndAngle( Av2foundationStencilsCloudArc__Internal thiz, Single set );

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();
              }

              /// <summary>
              /// Same shape as the box-arrow table: type slot, inline companion table, then the
              /// parameterless constructor-style slot.
              /// </summary>
              [StructLayout(LayoutKind.Sequential)]
              internal struct CloudStencilHelperVTable {
                private IntPtr typePtr;
                public CloudStencilHelperVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<CloudStencilHelperVTable.Func_Type>(typePtr); } }
                /// <summary>
                /// Embedded inline, so its four slots sit between typePtr and
                /// cloudStencilHelperPtr.
                /// </summary>
                public CloudStencilHelperVTable.CompanionVTable companion;
                private IntPtr cloudStencilHelperPtr;
                public CloudStencilHelperVTable.Func_CloudStencilHelper CloudStencilHelper { get { return Marshal.GetDelegateForFunctionPointer<CloudStencilHelperVTable.Func_CloudStencilHelper>(cloudStencilHelperPtr); } }
                [StructLayout(LayoutKind.Sequential)]
                internal struct CompanionVTable {
                  private IntPtr typePtr;
                  public CloudStencilHelperVTable.CompanionVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<CloudStencilHelperVTable.CompanionVTable.Func_Type>(typePtr); } }
                  private IntPtr instancePtr;
                  public CloudStencilHelperVTable.CompanionVTable.Func_Instance Instance { get { return Marshal.GetDelegateForFunctionPointer<CloudStencilHelperVTable.CompanionVTable.Func_Instance>(instancePtr); } }
                  /// <summary>
                  /// Reads a single float from the companion; the value is computed or stored on
                  /// the native side.
                  /// </summary>
                  private IntPtr get_OverlapPtr;
                  public CloudStencilHelperVTable.CompanionVTable.Func_Get_Overlap Get_Overlap { get { return Marshal.GetDelegateForFunctionPointer<CloudStencilHelperVTable.CompanionVTable.Func_Get_Overlap>(get_OverlapPtr); } }
                  private IntPtr generateArcsPtr;
                  public CloudStencilHelperVTable.CompanionVTable.Func_GenerateArcs GenerateArcs { get { return Marshal.GetDelegateForFunctionPointer<CloudStencilHelperVTable.CompanionVTable.Func_GenerateArcs>(generateArcsPtr); } }
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate IntPtr Func_Type();

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Av2foundationStencilsCloudStencilHelperCompanion__Internal Func_Instance();

                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate Single Func_Get_Overlap( Av2foundationStencilsCloudStencilHelperCompanion__Internal thiz );

                  /// <summary>
                  /// Builds the arcs for a width, height and radius with the given stroke and fill,
                  /// returning them as a list handle whose elements the caller reads through other
                  /// tables.
                  /// </summary>
                  [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                  internal delegate KotlinCollectionsList__Internal Func_GenerateArcs( Av2foundationStencilsCloudStencilHelperCompanion__Internal thiz, Single width, Single height, Single radius, Av2foundationStrokeParams__Internal strokeParams, Av2foundationHelpersColor__Internal fill );
                }


                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate IntPtr Func_Type();

                [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                internal delegate Av2foundationStencilsCloudStencilHelper__Internal Func_CloudStencilHelper();
              }

              [StructLayout(LayoutKind.Sequential)]
              internal partial struct ConnectorConfigurationVTable {
                /// <summary>
                /// Only this first slot gets a delegate accessor here; the others are plain
                /// pointers.
                /// </summary>
                private IntPtr typePtr;
                public ConnectorConfigurationVTable.Func_Type Type { get { return Marshal.GetDelegateForFunctionPointer<ConnectorConfigurationVTable.Func_Type>(typePtr); } }
                /// <summary>
                /// These nine private slots still hold their places so that later fields, and the
                /// size of the enclosing table, keep the native offsets.
                /// </summary>
                private IntPtr connectorConfigurationPtr;
                private IntPtr get_LengthPtr;
                private IntPtr get_PositionPtr;
                /// <summary>
                /// Named component1 and component2 without the Ptr suffix, but they are pointer
                /// slots like the rest.
                /// </summary>
                private IntPtr component1;
                private IntPtr component2;
                private IntPtr copyPtr;
                private IntPtr equalsPtr;
                private IntPtr hashCodePtr;
                private IntPtr toStringPtr;
              }
              /// <summary>
              /// The stencils table begins with its own three package-level function pointers,
              /// before any of the embedded per-type tables.
              /// </summary>
              private IntPtr asPositiveRadiansPtr;
              public StencilsNamespace.Func_AsPositiveRadians AsPositiveRadians { get { return Marshal.GetDelegateForFunctionPointer<StencilsNamespace.Func_AsPositiveRadians>(asPositiveRadiansPtr); } }
              private IntPtr toDegreesPtr;
              public StencilsNamespace.Func_ToDegrees ToDegrees { get { return Marshal.GetDelegateForFunctionPointer<StencilsNamespace.Func_ToDegrees>(toDegreesPtr); } }
              private IntPtr toRadiansPtr;
              public StencilsNamespace.Func_ToRadians ToRadians { get { return Marshal.GetDelegateForFunctionPointer<StencilsNamespace.Func_ToRadians>(toRadiansPtr); } }
              /// <summary>
              /// The per-type tables follow in this fixed order, each embedded whole; reordering
              /// them moves every slot of every table after the change.
              /// </summary>
              public StencilsNamespace.BoxArrowTextHelpersVTable boxArrowTextHelpers;
              public StencilsNamespace.CloudArcVTable cloudArc;
              public StencilsNamespace.CloudStencilHelperVTable cloudStencilHelper;
              public StencilsNamespace.ConnectorConfigurationVTable connectorConfiguration;
              public StencilsNamespace.StencilVTable stencil;
              public StencilsNamespace.SvgGeometryVTable svgGeometry;
            }
          }
        }
      }
    }
  }
}
}
