/*
 * Declares a long run of internal value types that differ only in name: each holds one
 * native-sized integer in the public field pinned, returns it unchanged from the read-only Pinned
 * property, and declares IKotlinPinned. None has a constructor, method or check of its own, so a
 * value gets in only by writing pinned or by copying a whole struct, and gets out only through
 * Pinned or the field. Instances and types share no state, and nothing here requires any order of
 * calls.
 */
namespace CodeGen
{
    using global::System;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// Every struct in this namespace has exactly this shape, so these remarks hold for all of
    /// them. The only instance data is one nint, so the struct is as large as a pointer: 4 bytes in
    /// a 32-bit process, 8 in a 64-bit one. It holds no references, which makes it unmanaged and
    /// blittable, so it can cross a native call by value or sit behind a pointer without any
    /// marshalling conversion.
    /// </summary>
    internal struct NetworkRequestMethodDelete__Internal : IKotlinPinned
    {
        /// <summary>
        /// This field is the whole state of the struct. It is public and writable, and nothing
        /// checks what is stored in it. Both new NetworkRequestMethodDelete__Internal() and default
        /// leave it at 0, and Pinned then returns 0 without any error.
        /// </summary>
        public nint pinned;
        /// <summary>
        /// Pinned is an expression-bodied getter with no setter, so it can only read pinned. The
        /// struct is not declared readonly, so calling Pinned on a readonly field or an in
        /// parameter of this type makes the compiler copy the struct first. The result is the same
        /// number; the copy is simply extra work.
        /// </summary>
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Assignment copies the nint. After var b = a; a.pinned = x; the expression b.Pinned still
    /// returns the old number. Code that keeps one of these wrappers and expects later writes to
    /// pinned to show up at another holder has to pass it by ref.
    /// </summary>
    internal struct NetworkRequestMethodPatch__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Reading Pinned through a variable typed as IKotlinPinned boxes the struct, and the box holds
    /// a snapshot. If the original local's pinned is changed afterwards, the boxed copy still
    /// returns the earlier value. Generic code whose type parameter is constrained to IKotlinPinned
    /// calls Pinned as a constrained call, so a struct argument is not boxed there.
    /// </summary>
    internal struct KotlinThrowable__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkRequestNetworkErrorClientError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// KotlinError__Internal and KotlinThrowable__Internal carry the same single nint, yet they are
    /// separate types with no conversion between them. Passing one where the other is expected does
    /// not compile. Moving a value across means writing it out explicitly, as in new
    /// KotlinThrowable__Internal { pinned = e.pinned }.
    /// </summary>
    internal struct KotlinError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// No == or != operator is declared, so comparing two of these wrappers with == does not
    /// compile. Equals falls back to ValueType.Equals, which for a struct holding only an nint
    /// compares the stored numbers, so wrappers with the same pinned value are equal. Calling
    /// Equals(object) boxes its argument.
    /// </summary>
    internal struct NetworkRequestNetworkErrorHTTPError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkRequestNetworkErrorInternalError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkRequestNetworkErrorWebsocketError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketProtocolError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// IEquatable&lt;T&gt; is not implemented, so using one of these wrappers as a Dictionary or
    /// HashSet key goes through Equals(object) and ValueType.GetHashCode, boxing on each lookup.
    /// Wrappers with equal pinned values still resolve to the same entry.
    /// </summary>
    internal struct NetworkRequestWebsocketResult__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkRequestWebsocketResultFailure__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkRequestWebsocketResultSuccess__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Object-initializer syntax works because pinned is a public field: new
    /// NetworkUploadRequestSerializer__Internal { pinned = h } yields a wrapper whose Pinned
    /// returns h. No constructor takes the value, so an initializer like this or a direct write to
    /// pinned is how it gets set.
    /// </summary>
    internal struct NetworkUploadRequestSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkUploadRequestCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// new NetworkWebSocketCloseReason__Internal[n] gives n wrappers, each reading 0 until its
    /// pinned is written. An array element can be changed in place, as in arr[i].pinned = h. By
    /// contrast, var w = arr[i]; w.pinned = h changes only the local copy and leaves the array as
    /// it was.
    /// </summary>
    internal struct NetworkWebSocketCloseReason__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketCloseReasonConnectionLost__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketCloseReasonTimeout__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketCloseReasonError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketCloseReasonByUser__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketCloseReasonByServer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct NetworkWebSocketCloseReasonOther__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The struct has no finalizer and no Dispose, and it does not implement IDisposable. Dropping
    /// or overwriting a wrapper therefore only discards the number it holds and triggers nothing
    /// else.
    /// </summary>
    internal struct OfflinetestsRequestRecord__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsRequestRecordSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsRequestRecordCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsResponseRecord__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsResponseRecordSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsResponseRecordCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Reads and writes of a single aligned nint field are atomic in .NET. A thread reading Pinned
    /// while another thread writes pinned sees either the old number or the new one, never a torn
    /// mix of the two. Nothing here adds any memory ordering beyond that.
    /// </summary>
    internal struct OfflinetestsClientClientResponseIOFactoryPayload__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct TestClientResponseIOInterop__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// ToString is not overridden, so printing one of these wrappers yields the type's full name,
    /// CodeGen.OfflinetestsCoreTestRouter__Internal, rather than the stored number. Format Pinned
    /// itself when the number is what is wanted.
    /// </summary>
    internal struct OfflinetestsCoreTestRouter__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsCoreTestRouterMode__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsCoreTestRouterModeRecord__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OfflinetestsCoreTestRouterModeRetrieve__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// pinned is the only instance field, so it sits at offset 0 and a wrapper occupies exactly the
    /// bytes of its nint. MemoryMarshal.Cast can therefore reinterpret a span of these wrappers as
    /// a span of nint, or the reverse, and every value stays in place. For example, three wrappers
    /// become three nint values in the same order.
    /// </summary>
    internal struct PhotosPhotoReferencerType__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeAsset__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeForm__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeGallery__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeIssue__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeMarkup__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeMeeting__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeMeetingItem__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeRfi__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeSubmittal__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Passing a wrapper by value copies one pointer-sized number, which costs the same as passing
    /// an nint. An in or ref parameter therefore saves nothing on size. ref is still needed when
    /// the callee must change pinned for the caller.
    /// </summary>
    internal struct PhotosPhotoReferencerTypeSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReferencerTypeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReportWireConstants__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosPhotoReportWireConstantsCustomizations__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// default(PhotosReferencedBy__Internal) simply has Pinned equal to 0 and carries no separate
    /// empty flag. A Nullable&lt;PhotosReferencedBy__Internal&gt;, written with ?, is the way to
    /// tell "no value" apart from a stored 0.
    /// </summary>
    internal struct PhotosReferencedBy__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosReferencedByAssets__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosReferencedByForms__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosReferencedByIssues__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosReferencedByRfis__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosReferencedByMarkups__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosReferencedBySubmittals__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Property patterns test the stored number directly: w is { Pinned: 0 } is true for a default
    /// wrapper. The type itself does not distinguish a zero value from a non-zero one.
    /// </summary>
    internal struct PhotosTagMatchingStrategy__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosTagMatchingStrategyAnd__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosTagMatchingStrategyOr__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct PhotosTagsFilter__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A struct with no reference fields lives inline wherever it is declared. That means on the
    /// stack as a local, inside its containing object as a field, or inside the array as an
    /// element. It gets no heap allocation of its own unless it is boxed.
    /// </summary>
    internal struct ProjectVersionProjectVersionModel__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ProjectVersionProjectVersionRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A with expression such as r with { pinned = h } produces a modified copy and leaves r
    /// unchanged. This matches how plain assignment already copies the struct.
    /// </summary>
    internal struct ReportsReport__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportCustomOptions__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportCustomizations__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportParameters__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportCustomOptionsSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportCustomOptionsCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportCustomizationsSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportCustomizationsCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportFilters__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportFiltersSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportFiltersCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportOptions__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportOptionsSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportOptionsCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportParametersSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportParametersCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Marshal.SizeOf&lt;ReportsReportReportFormat__Internal&gt;() returns IntPtr.Size, so a native
    /// buffer for n wrappers needs n * IntPtr.Size bytes. For n = 3 in a 64-bit process that is 3 *
    /// 8 = 24 bytes.
    /// </summary>
    internal struct ReportsReportReportFormat__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportFormatPdf__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportFormatSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportFormatCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportService__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportServiceSvn__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportServiceSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportServiceCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportStatus__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportStatusPending__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportStatusComplete__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportStatusError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportStatusSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportStatusCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A wrapper held in a local does not move, so its address can be taken directly. One stored in
    /// a class field or an array element can be moved by the garbage collector. It needs a fixed
    /// statement or a pinned GCHandle before its address is handed to native code.
    /// </summary>
    internal struct ReportsReportReportTemplate__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportTemplatePhotos__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportTemplateSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportReportTemplateCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportPageSize__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportPageSizeA4__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportPageSizeLetter__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportPageSizeCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// These wrappers do not implement IComparable, so calling the parameterless List.Sort on a
    /// list of them throws InvalidOperationException. Sorting by w.Pinned works and compares the
    /// numbers as signed integers, so a wrapper holding -1 sorts before one holding 0.
    /// </summary>
    internal struct ReportsReportsService__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceCreateReportBody__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceCreateReportBodySerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceCreateReportBodyCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceResponse__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceResponseSerializer__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceResponseCompanion__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// pinned is a signed native integer, so a 32-bit process cannot store values above
    /// int.MaxValue (2,147,483,647). Converting a larger long with (nint) truncates it in an
    /// unchecked context and throws OverflowException in a checked context.
    /// </summary>
    internal struct ReportsReportsServiceResult__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceResultError__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceResultSuccess__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct ReportsReportsServiceImpl__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// The type is unmanaged, so Span&lt;RepositoriesAccountRepository__Internal&gt; and stackalloc
    /// both accept it, letting a batch of wrappers live on the stack. stackalloc
    /// RepositoriesAccountRepository__Internal[4] reserves 4 * IntPtr.Size bytes, which is 32 in a
    /// 64-bit process.
    /// </summary>
    internal struct RepositoriesAccountRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAnnotationRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct OperationUid__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAnonymousFeatureFlagsRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAnonymousObjectRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetBulkRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct UtilityPagingQueryDataSource__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetCategoryStatusStepSetRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetCustomAttributeCategoryRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetCustomAttributeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetFiltersRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetPermissionsRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesAssetStatusRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCalibrationRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCommentRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Declaring IKotlinPinned adds no instance data, so it changes neither the size nor the layout
    /// of the wrapper. It only lets the wrapper be treated as IKotlinPinned, which boxes it
    /// whenever it is held through that interface type.
    /// </summary>
    internal struct SyncPushOperationsBasePushOperation__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCompanyRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCreatedBy__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCreatedByUserEmails__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCreatedByUserIds__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesCurrentUserRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesEntitlementRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGPhotoRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesSortType__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGPhotoTagRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A List&lt;KotlinCollectionsIterable__Internal&gt; stores the wrappers by value, and its
    /// indexer returns a copy. For that reason list[i].pinned = h does not compile. To change an
    /// element, replace it whole, as in list[i] = new KotlinCollectionsIterable__Internal { pinned
    /// = h }.
    /// </summary>
    internal struct KotlinCollectionsIterable__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalAttachmentRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalCommentRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalCustomResponseRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalCustomTypeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalItemRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalItemTypeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalResponseRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalRolesRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGIssueCategoryRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGIssueCustomFieldDefinitionRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGIssueCustomFieldMappingRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGIssuePermissionRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGIssueStatusRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGRootCauseCategoryRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesIssuesGGRootCauseRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Declaring a field of this type readonly blocks reassigning the whole wrapper outside a
    /// constructor. It also blocks writes to its pinned field there, because the compiler rejects
    /// writes to members of a readonly struct field.
    /// </summary>
    internal struct RepositoriesIssuesIssueBoundAnnotationRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProgressTrackingPTActivityRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProgressTrackingPTActivityTypeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProgressTrackingPTObjectBoundAnnotationRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProgressTrackingPTObjectRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProgressTrackingPTObjectTypeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProgressTrackingPTProgressLogRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesRecentactivityRecentlyUsedDocumentModelRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesRecentactivityRecentlyUsedSheetSearchModelRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesRecentactivityRecentlyUsedSheetTagModelRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesRecentactivityRecentlyViewedSheetModelRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalSpecRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalStatusRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesGGSubmittalUserMeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesLicenseRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesProjectListRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// Value types are implicitly sealed, so a boxed IKotlinPinned can be tested with is
    /// RepositoriesUserFeatureFlagsRepository__Internal w to recover the exact wrapper. The unboxed
    /// w is again a separate copy of the box's contents, so writing w.pinned leaves the box
    /// unchanged.
    /// </summary>
    internal struct RepositoriesUserFeatureFlagsRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesLinkRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesMeetingAssigneeRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesMeetingItemRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesMeetingParticipantRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// A method with an out RepositoriesMeetingRepository__Internal parameter must assign it before
    /// returning. Assigning new() satisfies that rule and leaves Pinned at 0.
    /// </summary>
    internal struct RepositoriesMeetingRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesMeetingTopicRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesPGPhotoTagRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    /// <summary>
    /// This wrapper has the same shape as the first one in the namespace. Every remark above about
    /// size, layout, copying and equality depends on pinned staying the only instance field, so
    /// adding a second field to any of these structs changes all of that for that type.
    /// </summary>
    internal struct RepositoriesPhotoRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }

    internal struct RepositoriesPhotosSyncStateRepository__Internal : IKotlinPinned
    {
        public nint pinned;
        public nint Pinned => pinned;
    }
}
