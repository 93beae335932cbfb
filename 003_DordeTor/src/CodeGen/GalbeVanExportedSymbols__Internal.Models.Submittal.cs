/*
 * Describes, as blittable structs of raw native function pointers, the tables through which
 * managed code calls the exported submittal-status and review-bucket functions of a native
 * library. Each table is read from native memory as one block, so its fields must keep the native
 * order and size, one pointer per slot. Each public property turns its slot into a typed delegate
 * with Marshal.GetDelegateForFunctionPointer when read. The nested delegate types fix the Cdecl
 * calling convention and marshaling: C# strings go in as UTF-8, string results come back as raw
 * pointers, and object handles pass by value as the __Internal structs.
 */
using System.Runtime.InteropServices;

#pragma warning disable CA1707
#pragma warning disable SA1649
namespace CodeGen {
  internal partial struct GalbeVanExportedSymbols__Internal {
    internal partial struct KotlinNamespace {
      internal partial struct RootNamespace {
        internal partial struct ComNamespace {
          internal partial struct DordetorNamespace {
            internal partial struct GalbevanNamespace {
              internal partial struct ModelsNamespace {
                internal partial struct SubmittalNamespace {
                  internal partial struct SubmittalPackageStatusVTable {
                    internal partial struct ReviseAndResubmitVTable {
                      /// <summary>
                      /// Builds a new callable delegate from the stored pointer on every read and
                      /// caches nothing, so callers that invoke it often may keep the returned
                      /// delegate; a zero pointer makes the conversion throw instead of producing a
                      /// delegate.
                      /// </summary>
                      public Func_Instance Instance {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                        }
                      }

                      /// <summary>
                      /// Takes no arguments and returns the handle of the single
                      /// revise-and-resubmit status object, so callers obtain that value without
                      /// constructing it.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalPackageStatusReviseAndResubmit__Internal Func_Instance();

                      /// <summary>
                      /// Returns the native type handle for this status case as a plain
                      /// pointer-sized value that is passed on as is.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();
                    }

                    /// <summary>
                    /// Slots for the status case that carries a server string outside the known
                    /// set, holding its type getter, constructor, string getter, component
                    /// accessor, copy, equality, hash and text conversion in native order.
                    /// </summary>
                    internal struct UnknownVTable {
                      /// <summary>
                      /// The fields are private and are only read through the properties below;
                      /// their declaration order is the layout contract with the native table, so
                      /// inserting, removing or reordering one shifts every later slot onto the
                      /// wrong function.
                      /// </summary>
                      private nint typePtr;
                      private nint unknownPtr;
                      private nint get_UnknownServerStringPtr;
                      private nint component1;
                      private nint copyPtr;
                      private nint equalsPtr;
                      private nint hashCodePtr;
                      private nint toStringPtr;

                      /// <summary>
                      /// Each read converts the type slot into a callable delegate; the same
                      /// per-read conversion applies to every property in this struct.
                      /// </summary>
                      public Func_Type Type {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                        }
                      }

                      /// <summary>
                      /// Constructs an unknown-status object from the raw server string, which is
                      /// copied into a temporary UTF-8 buffer for the duration of the call.
                      /// </summary>
                      public Func_Unknown Unknown {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Unknown>(unknownPtr);
                        }
                      }

                      /// <summary>
                      /// Reads back the server string stored in an unknown-status object, returned
                      /// as an unconverted pointer.
                      /// </summary>
                      public Func_Get_UnknownServerString Get_UnknownServerString {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get_UnknownServerString>(get_UnknownServerStringPtr);
                        }
                      }

                      /// <summary>
                      /// Produces a new unknown-status handle from an existing one with the given
                      /// server string, leaving the original handle as it was.
                      /// </summary>
                      public Func_Copy Copy {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Copy>(copyPtr);
                        }
                      }

                      /// <summary>
                      /// Compares this object with any native object handle; the managed names
                      /// carry a Kotlin prefix so they do not clash with Equals, GetHashCode and
                      /// ToString inherited from object.
                      /// </summary>
                      public Func_Equals KotlinEquals {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Equals>(equalsPtr);
                        }
                      }

                      public Func_HashCode KotlinHashCode {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_HashCode>(hashCodePtr);
                        }
                      }

                      public Func_ToString KotlinToString {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_ToString>(toStringPtr);
                        }
                      }

                      /// <summary>
                      /// Receives the source object and the replacement string; the marshaler frees
                      /// the UTF-8 copy when the call returns, so the native side must keep its own
                      /// copy if it retains the value.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalPackageStatusUnknown__Internal Func_Copy(
                          ModelsSubmittalSubmittalPackageStatusUnknown__Internal thiz,
                          [MarshalAs(UnmanagedType.LPUTF8Str)] string unknownServerString);

                      /// <summary>
                      /// The result crosses the boundary as one byte and is mapped to bool, so the
                      /// native function must return a single-byte boolean rather than a wider
                      /// integer.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      [return: MarshalAs(UnmanagedType.U1)]
                      internal delegate bool Func_Equals(ModelsSubmittalSubmittalPackageStatusUnknown__Internal thiz, KotlinAny__Internal other);

                      /// <summary>
                      /// Returns the string as a raw pointer; decoding it, for example with
                      /// Marshal.PtrToStringUTF8, and any release are left to the caller.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Get_UnknownServerString(ModelsSubmittalSubmittalPackageStatusUnknown__Internal thiz);

                      /// <summary>
                      /// Returns the native hash as a 32-bit int, which can be used to keep hashing
                      /// consistent with the native equality check.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate int Func_HashCode(ModelsSubmittalSubmittalPackageStatusUnknown__Internal thiz);

                      /// <summary>
                      /// The text form is returned as an unconverted pointer, like the other string
                      /// results in this file.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_ToString(ModelsSubmittalSubmittalPackageStatusUnknown__Internal thiz);

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate nint Func_Type();

                      /// <summary>
                      /// A null server string is passed through as a null pointer; whether the
                      /// native constructor accepts that is decided on the native side.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalPackageStatusUnknown__Internal Func_Unknown(
                          [MarshalAs(UnmanagedType.LPUTF8Str)] string unknownServerString);
                    }

                    /// <summary>
                    /// Signatures for members of the general submittal status object, taking its
                    /// handle as the first argument; equality again returns a single byte mapped to
                    /// bool.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    [return: MarshalAs(UnmanagedType.U1)]
                    internal delegate bool Func_Equals(ModelsSubmittalSubmittalPackageStatus__Internal thiz, KotlinAny__Internal other);

                    /// <summary>
                    /// Gives the server string of any status as a raw pointer, left for the caller
                    /// to decode.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_ServerString(ModelsSubmittalSubmittalPackageStatus__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate int Func_HashCode(ModelsSubmittalSubmittalPackageStatus__Internal thiz);

                    /// <summary>
                    /// Creates a status object from a server string passed as temporary UTF-8;
                    /// which case results is decided by the native function.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsSubmittalSubmittalPackageStatus__Internal Func_SubmittalPackageStatus(
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string serverString);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Type();
                  }

                  /// <summary>
                  /// Slots for an object that holds one display string per status case, with a
                  /// constructor, one getter per case and a lookup from a status object to its
                  /// string.
                  /// </summary>
                  internal struct SubmittalPackageStatusStringsVTable {
                    /// <summary>
                    /// The declaration order, type and constructor first, then the getters
                    /// alphabetically, then the lookup, must match the native table exactly because
                    /// the struct is filled by position.
                    /// </summary>
                    private nint typePtr;
                    private nint submittalPackageStatusStringsPtr;
                    private nint get_ApprovedPtr;
                    private nint get_AwaitingReviewPtr;
                    private nint get_AwaitingSubmissionPtr;
                    private nint get_FinalizeReviewPtr;
                    private nint get_InGcReviewPtr;
                    private nint get_InitialStatusPtr;
                    private nint get_PublishedPtr;
                    private nint get_ReviseAndResubmitPtr;
                    private nint get_UnknownPtr;
                    private nint get_VoidPtr;
                    private nint fromSubmittalPackageStatusPtr;

                    public Func_Type Type {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                      }
                    }

                    /// <summary>
                    /// The constructor's parameter order differs from the alphabetical getter
                    /// order, so arguments must follow the delegate signature rather than the field
                    /// list.
                    /// </summary>
                    public Func_SubmittalPackageStatusStrings SubmittalPackageStatusStrings {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_SubmittalPackageStatusStrings>(submittalPackageStatusStringsPtr);
                      }
                    }

                    /// <summary>
                    /// Each getter converts its own slot and returns a delegate that yields that
                    /// case's string as a raw pointer.
                    /// </summary>
                    public Func_Get_Approved Get_Approved {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Approved>(get_ApprovedPtr);
                      }
                    }

                    public Func_Get_AwaitingReview Get_AwaitingReview {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_AwaitingReview>(get_AwaitingReviewPtr);
                      }
                    }

                    public Func_Get_AwaitingSubmission Get_AwaitingSubmission {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_AwaitingSubmission>(get_AwaitingSubmissionPtr);
                      }
                    }

                    public Func_Get_FinalizeReview Get_FinalizeReview {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_FinalizeReview>(get_FinalizeReviewPtr);
                      }
                    }

                    public Func_Get_InGcReview Get_InGcReview {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_InGcReview>(get_InGcReviewPtr);
                      }
                    }

                    public Func_Get_InitialStatus Get_InitialStatus {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_InitialStatus>(get_InitialStatusPtr);
                      }
                    }

                    public Func_Get_Published Get_Published {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Published>(get_PublishedPtr);
                      }
                    }

                    public Func_Get_ReviseAndResubmit Get_ReviseAndResubmit {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_ReviseAndResubmit>(get_ReviseAndResubmitPtr);
                      }
                    }

                    public Func_Get_Unknown Get_Unknown {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Unknown>(get_UnknownPtr);
                      }
                    }

                    public Func_Get_Void Get_Void {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Get_Void>(get_VoidPtr);
                      }
                    }

                    /// <summary>
                    /// Maps a status object to the string this strings object holds for it, so
                    /// callers can render any status without matching on its case.
                    /// </summary>
                    public Func_FromSubmittalPackageStatus FromSubmittalPackageStatus {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_FromSubmittalPackageStatus>(fromSubmittalPackageStatusPtr);
                      }
                    }

                    /// <summary>
                    /// Takes the strings object first and the status to look up second; the result
                    /// is a raw UTF-8 pointer that the caller decodes.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_FromSubmittalPackageStatus(
                        ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz,
                        ModelsSubmittalSubmittalPackageStatus__Internal submittalPackageStatus);

                    /// <summary>
                    /// Each getter signature takes only the strings object handle and returns its
                    /// stored text as a pointer.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_Approved(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_AwaitingReview(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_AwaitingSubmission(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_FinalizeReview(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_InGcReview(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_InitialStatus(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_Published(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_ReviseAndResubmit(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_Unknown(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Get_Void(ModelsSubmittalSubmittalPackageStatusStrings__Internal thiz);

                    /// <summary>
                    /// Ten strings are passed in this exact order and each is converted to UTF-8
                    /// for the call only; for example, the third argument becomes the
                    /// revise-and-resubmit text, even though its getter slot comes eighth.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate ModelsSubmittalSubmittalPackageStatusStrings__Internal Func_SubmittalPackageStatusStrings(
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string awaitingSubmission,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string initialStatus,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string reviseAndResubmit,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string inGcReview,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string approved,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string published,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string void_,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string finalizeReview,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string awaitingReview,
                        [MarshalAs(UnmanagedType.LPUTF8Str)] string unknown);

                    /// <summary>
                    /// Returns the native type handle for the strings class as a plain
                    /// pointer-sized value.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate nint Func_Type();
                  }

                  internal partial struct SubmittalReviewResponseBucketVTable {
                    /// <summary>
                    /// The type slot comes first, then the four nested structs, each embedded
                    /// inline as one pointer, giving five consecutive pointer slots in native
                    /// order.
                    /// </summary>
                    private nint typePtr;
                    /// <summary>
                    /// These fields are public so callers can reach each case's getter directly, as
                    /// in table.approved.Get(); they are laid out in the same order as the native
                    /// table.
                    /// </summary>
                    public ApprovedNamespace approved;
                    public NeedsRevisionNamespace needs_Revision;
                    public RejectedNamespace rejected;
                    public VoidNamespace @void;

                    /// <summary>
                    /// Converts the type slot into a delegate on each read, like the other
                    /// properties in this file.
                    /// </summary>
                    public Func_Type Type {
                      get {
                        return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                      }
                    }

                    /// <summary>
                    /// Wraps the single getter slot for the approved bucket; the nested struct adds
                    /// no layout beyond its one pointer.
                    /// </summary>
                    internal struct ApprovedNamespace {
                      private nint getPtr;

                      public Func_Get Get {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                        }
                      }

                      /// <summary>
                      /// Returns the handle of the approved bucket object and needs no arguments.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalReviewResponseBucket__Internal Func_Get();
                    }

                    /// <summary>
                    /// Holds the getter slot for the needs-revision bucket, placed second after the
                    /// approved slot.
                    /// </summary>
                    internal struct NeedsRevisionNamespace {
                      private nint getPtr;

                      public Func_Get Get {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                        }
                      }

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalReviewResponseBucket__Internal Func_Get();
                    }

                    /// <summary>
                    /// Holds the getter slot for the rejected bucket, third in the table.
                    /// </summary>
                    internal struct RejectedNamespace {
                      private nint getPtr;

                      public Func_Get Get {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                        }
                      }

                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalReviewResponseBucket__Internal Func_Get();
                    }

                    internal struct VoidNamespace {
                      private nint getPtr;

                      public Func_Get Get {
                        get {
                          return Marshal.GetDelegateForFunctionPointer<Func_Get>(getPtr);
                        }
                      }

                      /// <summary>
                      /// Returns the bucket handle by value, like the other three getters, so the
                      /// four cases are obtained the same way.
                      /// </summary>
                      [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                      internal delegate ModelsSubmittalSubmittalReviewResponseBucket__Internal Func_Get();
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
