using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace CodeGen
{
    /// <summary>
    /// A polygon icon. The points defined as the vertices of the polygon are relative to an origin of (x, y).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconTypeShapePolygon__Internal : IKotlinPinned
    {
        /// <summary>
        /// Every handle type in this file follows the same pattern. Sequential layout with a single
        /// nint field makes the struct exactly one pointer wide, so it can be passed by value
        /// wherever a raw native pointer is expected. Adding, removing or reordering fields changes
        /// that size and layout for every caller that relies on it.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// The interface member only reads the field. Whatever value was last written to pinned is
        /// what IKotlinPinned callers see, with no check or translation in between.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A polyline icon. The points defined as the vertices of the polyline are relative to an origin of (x, y).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconTypeShapePolyline__Internal : IKotlinPinned
    {
        /// <summary>
        /// This field has to stay the first and only instance field. Sequential layout places it at
        /// offset zero, and the struct's size equals the size of nint on the running process, so
        /// eight bytes on a 64-bit process.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// This is an expression-bodied getter, so it is evaluated on every access. It never
        /// caches, so a later write to the field shows up on the next read.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A rectangular icon. The rectangle is defined relative to an origin of (x, y).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconTypeShapeRectangle__Internal : IKotlinPinned
    {
        /// <summary>
        /// The struct is a value type, so assigning or passing it copies the pointer value. It does
        /// not copy the native object, and every copy refers to the same object.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// Code that takes any IKotlinPinned reads the pointer through this property rather than
        /// through the concrete field. Renaming the field therefore only affects code that uses the
        /// concrete type.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A rectangular icon showing highlighted area around a center coordinate.
    /// The rectangle has its center at the (x, y) origin.
    /// The rectangle is defined relative to an origin of (x, y).
    /// The highlighted area is defined relative to a top-left origin of (areaX, areaY).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconTypeShapeRectangleArea__Internal : IKotlinPinned
    {
        /// <summary>
        /// The field is public and mutable. Any holder of a copy can overwrite its own pointer
        /// without affecting other copies, because each copy owns its own nint.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// Reading through the interface on a struct boxes the value first. The boxed copy keeps
        /// the pointer value from the moment of boxing, so later writes to the original field are
        /// not seen through that box.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// An X icon. Each line segment is positioned relative to an origin of (x, y).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconTypeShapeX__Internal : IKotlinPinned
    {
        /// <summary>
        /// A default-initialised instance, such as default(T), a new array element or an
        /// uninitialised field, holds zero here. Nothing in this type marks zero as valid or
        /// invalid, so callers must not treat a default instance as a live handle.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// Read-only from the interface side. The setter path exists only through the public field.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A text icon. It's origin of (x, y) is the **left** middle of the text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIconTypeText__Internal : IKotlinPinned
    {
        /// <summary>
        /// nint follows the process bitness, so the stored value matches the native pointer width.
        /// Narrowing it to int would lose the upper half on 64-bit processes.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// The attribute is what keeps the field order fixed for interop. Without it the struct would
    /// still get sequential layout by default in C#, but the attribute states the requirement
    /// explicitly for every handle.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIdle__Internal : IKotlinPinned
    {
        /// <summary>
        /// This is a single-pointer handle, with the same layout rules as the other handles in this
        /// file.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// Returns the raw pointer unchanged.
        /// </summary>
        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIncompletePolyBehavior__Internal : IKotlinPinned
    {
        /// <summary>
        /// The handle carries no type tag. Only the C# struct type tells one native kind apart from
        /// another, so casting between these handle types by reinterpreting memory would go
        /// unnoticed at run time.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIncompletePolyBehaviorKeepAsPolyline__Internal : IKotlinPinned
    {
        /// <summary>
        /// Same layout as its sibling handles. Because every struct here is one nint wide, any two
        /// of them share a binary shape, which is why the distinct struct types are the only guard
        /// against mixing them up.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIncompletePolyBehaviorDiscard__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer, no other state.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsIncompletePolyBehaviorTurnIntoPolygon__Internal : IKotlinPinned
    {
        /// <summary>
        /// Copies of this handle compare field by field through the default ValueType equality. Two
        /// copies are equal exactly when they hold the same pointer value.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboard__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field, which must stay at offset zero.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardSpace__Internal : IKotlinPinned
    {
        /// <summary>
        /// Nothing here pins or releases the native object. The field only stores whatever pointer
        /// value it was given.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardEnter__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardEscape__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field, which must stay at offset zero.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardArrowright__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardArrowleft__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardArrowup__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardArrowdown__Internal : IKotlinPinned
    {
        /// <summary>
        /// Keep the nint type. A differently sized field would shift the struct's size away from
        /// one native pointer.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsKeyboardCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsMenuItem__Internal : IKotlinPinned
    {
        /// <summary>
        /// Same single-pointer layout as the other handles.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsHashMap__Internal : IKotlinPinned
    {
        /// <summary>
        /// The struct does not hold the collection's contents. It stores only the pointer value,
        /// and each copy of the struct refers to the same native collection.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsColorway__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSpecialMarkupType__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsToolbarColors__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPaletteCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPolyDraggingHandle__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field, which must stay at offset zero.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPolyGrabbingEndpointHandle__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Poly tool can only be Idle when there is no polyline being drawn.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPolyIdle__Internal : IKotlinPinned
    {
        /// <summary>
        /// Same single-pointer layout. The struct itself does not enforce the condition in the
        /// summary above; it only carries the pointer.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsPolyIdleCreateMode__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsRectangularSelectionDrawing__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsRectangularSelectionIdle__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSelectionDraggingBody__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSelectionDraggingHandle__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSelectionMoveBodyWithKeyboard__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffect__Internal : IKotlinPinned
    {
        /// <summary>
        /// The same single-field handle is reused for each side-effect variant below. The variants
        /// differ only by their C# type, not by their layout.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectAnalytics__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectDelete__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectDeselect__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectDisambiguate__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectDiscard__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectSave__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectSelect__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsSideEffectUpsert__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsTool__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsToolMenu__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinFunction2__Internal : IKotlinPinned
    {
        /// <summary>
        /// The struct stores only the pointer to the native function object. Invoking it goes
        /// through other code, not through this type.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinFunction0__Internal : IKotlinPinned
    {
        /// <summary>
        /// Same single-pointer layout as the other handles.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsToolStateContextCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsTools__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParam__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamStrokeColor__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamStrokeAlpha__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamStrokeWidth__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamFillColor__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamFillAlpha__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamTextColor__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamTextSize__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Av2foundationToolsUpdateParamTextAlignment__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct CSharpInterop__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field, which must stay at offset zero.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ThreadInfo__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestDataResponseFailure__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestFileResponseFailure__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushOperationsBaseOperationResponse__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkHttpStatusCode__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct GalbeVanContext__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Wraps a success response. Guaranteed to have non-null response body data if TResponse is a non-null type
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestDataResponseSuccess__Internal : IKotlinPinned
    {
        /// <summary>
        /// The non-null guarantee in the summary describes the wrapped response. It does not apply
        /// to this pointer field, which can still hold zero for a default instance.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Wraps a success response. Guaranteed to have non-null response body data.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkRequestFileResponseSuccess__Internal : IKotlinPinned
    {
        /// <summary>
        /// The summary's guarantee is about the wrapped response, not this field. A default
        /// instance still holds zero here.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncTaskCancellable__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// The struct has no Dispose of its own. Copying it does not transfer or duplicate any disposal
    /// responsibility; it duplicates only the pointer value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WindowsNetworkDisposable__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ListQuery__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct QueryObservation__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct OneQuery__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBrdManager__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloader__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Type-safe wrapper around a project's [Uid]. Prevents accidental use of a project uid where a different type of
    /// uid is expected
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectUid__Internal : IKotlinPinned
    {
        /// <summary>
        /// The type-safety described above comes from this being a distinct C# struct. At the
        /// binary level it is identical to every other handle here.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncPushPushQueue__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ProjectContext__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct Logger__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SyncProjectSyncOption__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct GlobalContext__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ApiRequestsProjectApiRequests__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct SheetsApiRequestsSheetShareApi__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsAssetsFoundationDataSource__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RepositoriesAssetRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RepositoriesAssetStatusStepSetRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RepositoriesAssetCategoryRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct RepositoriesGGLocationRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetUid__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsModelsCompleteAssetInfo__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataType__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataTypeText__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataTypeNumeric__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataTypeSelect__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataTypeDate__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataTypeBoolean__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeDataTypeMultiSelect__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeHelperImpl__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsAssetGoldenGateGGAssetCustomAttributeModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeValueWrapper__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeValueWrapperSerializer__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributeValueWrapperCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsCustomAttributesHelper__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsAssetGoldenGateGGAssetDetailModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetsModelsCompleteAssetStatusSet__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Type-safe wrapper around an AssetStatusStepSet's [Uid]. Prevents accidental use of a asset status step set uid where a different type of
    /// uid is expected
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct AssetStatusStepSetUid__Internal : IKotlinPinned
    {
        /// <summary>
        /// A distinct struct type keeps this uid handle from being passed where another uid handle
        /// is expected. The layout is still the shared single-pointer one.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// A binding between 3-D model services and internal BIM Asset services.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelLineageModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Type-safe wrapper around an ModelLineage's [Uid]. Prevents accidental use of a asset status step set uid where a different type of
    /// uid is expected
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelLineageUid__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field. The separate struct type is the only thing distinguishing this
        /// handle from the other uid handles.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelType__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Represents a model that has been generated by Revit.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelTypeRevit__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Represents a model that has an unknown or undefined type.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelTypeUnknown__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// A model version.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsModelsModelVersionModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Type-safe wrapper around a project model version uid. Prevents accidental usage of a model version uid where
    /// a different type of uid is expected
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelVersionUid__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field, with the same layout as the other uid handles.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Container class for containing and operating on a 3-D model's unique service identifier (URN) for accessing
    /// data for a specific version within the Autodesk Forge 3-D model system.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsUrn__Internal : IKotlinPinned
    {
        /// <summary>
        /// The struct stores only the pointer to the native object that holds the URN. The string
        /// itself is not held in managed memory by this type.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Type-safe wrapper around a seed file version's [GeneratedUid]. Prevents accidental use of a seed file version
    /// uid where a different type of uid is expected
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct SeedFileVersionGeneratedUid__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DatetimeAbsoluteDateTime__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// The model repository.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BimModelsRepositoriesModelRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryOwnerAndRevision__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryPostProcessor__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloaderConfiguration__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// How the binary should be represented on disk, so that the code that operates on bytes before and after knows what you're doing with those bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataBinaryType__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Request to start fetching a binary file from a remote source.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataBinaryResourceRemote__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Metadata that may or may not be available about a particular stored binary.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataBinaryDownloadStats__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataBinaryDownloadStatus__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Represents progress towards uploading or downloading something.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataBinaryDownloadProgress__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloaderBinaryProgressAndTotal__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloaderCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Tell BRD never to use remote sources for anything. Will just fail to fetch remote bindata instead.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloaderConfigurationDisabled__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Our default thing for BRD config, but you probably shouldn't use this outside of `BinaryResourceDownloader`.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloaderConfigurationImpl__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// This kind of sucks, but you can get the binary downloaded you want as bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdBinaryResourceDownloaderDelegate__Internal : IKotlinPinned
    {
        /// <summary>
        /// The struct holds only the native pointer. Byte data is not kept by this type.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct NetworkNetwork__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct AppBuildFlags__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct ViewablesViewableSyncAnalytics__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Data registered in `bin_data` table. Noting that `binDataUid` is treated as an unknown/custom field here but
    /// technically exists in that table
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataBinaryDataModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Post-processing bin data registered in `post_processing_bin_data` table.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct ModelsBinaryDataPostprocessingBinaryDataModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// API for determining how bindata should be stored to disk.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdStorageType__Internal : IKotlinPinned
    {
        /// <summary>
        /// This is a single-pointer handle. The internal and external variants that follow share
        /// this same layout.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Internal bin data. The internal storage located at context.json.internalStorageDirectory() will be used when storing this file
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdStorageTypeInternal__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// External bin data. The external storage location will be used when storing this file
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct BrdStorageTypeExternal__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DatetimeAbsoluteDateRange__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DatetimeAbsoluteDateTimeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DatetimeDateRange__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Represents a relative date, e.g. today, yesterday, 2 days ago, in 3 days, a week ago.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct DatetimeRelativeDate__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentsModelsDocumentModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentUid__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FolderUid__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentVersionUid__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentsModelsFolderModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentsModelsProjectDocumentsSettingsModel__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentsRepositoriesDocumentRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct KotlinCollectionsSet__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentsRepositoriesFolderRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct DocumentsRepositoriesProjectDocumentsSettingsRepository__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// The "anonymous" "feature" (i.e., flag, despite the name) type. Generally new features (flags) will be flagged
    /// through these types of feature flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsAnonymousFeatureFlag__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field. Nothing here evaluates the flag; it only stores the pointer to
        /// it.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Fundamental store/registry for anonymous feature flags.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsAnonymousFeatureFlagsStore__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Another main flag type. It is identical to the anonymous feature flag type except the default value. This
    /// allows the closest configuration of "opt-in" features without needing to invert every boolean namespace.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureFlag__Internal : IKotlinPinned
    {
        /// <summary>
        /// Same layout as the other flag handles. The default-value difference described above
        /// lives in the native object, not in this struct.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// An example of how string features would be declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureFlagTestStringFlag__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureFlagCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Another main type, this one is identical to the [AnonymousFeature] except for the type of the value, Int. This
    /// allows us to flag configuration numbers.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureNumberFlag__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// An example of how configuration numbers would be declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureNumberFlagTestNumberFlag__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureNumberFlagCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Another main type, this one is identical to the [AnonymousFeature] except for the type of the value, String.
    /// This allows us to flag configuration URLs, strings, secrets, other miscellaneous values not captured by the
    /// types above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureStringFlag__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// An example of how configuration strings would be declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureStringFlagTestStringFlag__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorAnonymousFeatureStringFlagCompanion__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Base class for all project level feature flags.
    /// For convenience sake, conforms to [AnonymousFeatureFlag] so it can simply replace it in place.
    /// Furthermore, this also allows these feature flags to be _also_ declared without needing a [ProjectContext]
    /// binding, hence the additional conformance. The only thing removed from the anonymous case is the need for
    /// bindings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlag__Internal : IKotlinPinned
    {
        /// <summary>
        /// The conformance described above is not expressed in C# here. This struct and the
        /// anonymous-flag struct are unrelated value types that merely share a layout.
        /// </summary>
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// av1 description text clipping Feature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagAv1DoNotClipText__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// av2 beta mode Feature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagAv2BetaMode__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// av2 calibration markups Feature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagAv2CalibrationMarkups__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// av2 text markup Feature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagAv2TextMarkup__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// av2 Shift+Selection Feature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagAv2Multiselect__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// av2 bulk edit Feature.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagAv2BulkEdit__Internal : IKotlinPinned
    {
        public nint pinned;

        public nint Pinned => pinned;
    }

    /// <summary>
    /// Enables the display of BIM Models. Requires AV2_BETA_V1 to be enabled as well.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct FeatureflagsDordeTorProjectFeatureFlagBimModelSupport__Internal : IKotlinPinned
    {
        /// <summary>
        /// One pointer-wide field. The struct does not check the dependency on the other flag; it
        /// only carries the pointer.
        /// </summary>
        public nint pinned;

        /// <summary>
        /// Returns the stored pointer unchanged, as every handle in this file does.
        /// </summary>
        public nint Pinned => pinned;
    }
}
