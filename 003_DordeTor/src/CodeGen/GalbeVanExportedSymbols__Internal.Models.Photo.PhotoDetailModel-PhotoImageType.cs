/*
 * Mirrors native tables of function pointers for photo model objects exposed by a Kotlin library,
 * so that C# can call into them. Each table is a struct whose IntPtr fields line up, in
 * declaration order, with the slots of a native table. Each property turns one slot into a typed
 * delegate. The nested partial structs only repeat the Kotlin package path, which gives the table
 * types distinct names. A caller gets a filled table, reads a property such as Get_Title, and
 * invokes the delegate with the object handle as its first argument; the getters return one field
 * each, while Copy and the constructor delegate move every field across at once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace CodeGen {
	internal partial struct GalbeVanExportedSymbols__Internal {
			internal partial struct KotlinNamespace {
				internal partial struct RootNamespace {
					internal partial struct ComNamespace {
						internal partial struct DordetorNamespace {
							internal partial struct GalbevanNamespace {
								internal partial struct ModelsNamespace {
									internal partial struct PhotoNamespace {
										internal partial struct PhotoDetailModelVTable
										{
											/// <summary>
											/// Every delegate here is declared Cdecl. If a slot
											/// points at a function built with another calling
											/// convention, the stack is left unbalanced after the
											/// call returns.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsPhotoPhotoImageType__Internal Func_Get_ImageType (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// Each read runs GetDelegateForFunctionPointer on the
											/// slot, which throws ArgumentNullException if the slot
											/// is IntPtr.Zero. A table that was never filled
											/// therefore fails when the property is read, before
											/// any native call is made.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_ImageType Get_ImageType => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_ImageType> (this.get_ImageTypePtr);

											/// <summary>
											/// The U1 return attribute reads the native result as a
											/// single byte, where zero means false. Without it the
											/// marshaller would read a four-byte BOOL and could
											/// take in unrelated upper bytes.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											[return: MarshalAs (UnmanagedType.U1)]
											internal delegate bool Func_Get_IsHidden (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// The getter takes the object handle as thiz and hands
											/// back the hidden flag already converted to a C# bool.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_IsHidden Get_IsHidden => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_IsHidden> (this.get_IsHiddenPtr);

											/// <summary>
											/// Latitude comes back as the KotlinDouble__Internal
											/// struct rather than a C# double, so the caller
											/// unwraps it through that type.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate KotlinDouble__Internal Func_Get_Latitude (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Latitude Get_Latitude => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Latitude> (this.get_LatitudePtr);

											/// <summary>
											/// Longitude uses the same return struct as Latitude
											/// and must be unwrapped the same way.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate KotlinDouble__Internal Func_Get_Longitude (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Longitude Get_Longitude => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Longitude> (this.get_LongitudePtr);

											/// <summary>
											/// The sheet id comes back as its own
											/// SheetUid__Internal struct, separate from the photo,
											/// task and annotation id types.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate SheetUid__Internal Func_Get_SheetUid (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_SheetUid Get_SheetUid => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_SheetUid> (this.get_SheetUidPtr);

											/// <summary>
											/// TakenOn returns the same date struct as
											/// UserCreatedAt and CreatedAt. The three differ only
											/// in which slot they read.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_TakenOn (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_TakenOn Get_TakenOn => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_TakenOn> (this.get_TakenOnPtr);

											/// <summary>
											/// The task id comes back as TaskUid__Internal, so a
											/// task id and a sheet id cannot be swapped without a
											/// compile error.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate TaskUid__Internal Func_Get_TaskUid (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_TaskUid Get_TaskUid => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_TaskUid> (this.get_TaskUidPtr);

											/// <summary>
											/// The text getters return IntPtr rather than string.
											/// With a string return, the marshaller would copy the
											/// text and then free the native buffer. Returning the
											/// pointer leaves both the decoding and the buffer's
											/// lifetime to the caller.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Get_ThumbUrl (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_ThumbUrl Get_ThumbUrl => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_ThumbUrl> (this.get_ThumbUrlPtr);

											/// <summary>
											/// Title, like ThumbUrl and UserEmail, yields a raw
											/// pointer to native text that the caller must decode.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Get_Title (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Title Get_Title => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Title> (this.get_TitlePtr);

											/// <summary>
											/// Get_Type returns the photo type struct, while
											/// Get_ImageType returns the separate image type
											/// struct. They are different kinds and are not
											/// interchangeable.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsPhotoPhotoType__Internal Func_Get_Type (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Type Get_Type => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Type> (this.get_TypePtr);

											/// <summary>
											/// The photo's own id is PhotoUid__Internal, the same
											/// type passed as uid to Copy and to the constructor
											/// delegate.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate PhotoUid__Internal Func_Get_Uid (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Uid Get_Uid => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_Uid> (this.get_UidPtr);

											/// <summary>
											/// UserCreatedAt is one of three date fields, alongside
											/// CreatedAt and TakenOn.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UserCreatedAt (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_UserCreatedAt Get_UserCreatedAt => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_UserCreatedAt> (this.get_UserCreatedAtPtr);

											/// <summary>
											/// UserEmail is returned as a raw pointer, as for the
											/// other text fields.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Get_UserEmail (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_UserEmail Get_UserEmail => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Get_UserEmail> (this.get_UserEmailPtr);

											/// <summary>
											/// Copy takes the receiver plus seventeen field values
											/// and returns a new object handle. The arguments are
											/// positional, so swapping two of the same type, such
											/// as createdAt and takenOn, or title and userEmail,
											/// compiles but stores the wrong values. Strings are
											/// passed as UTF-8 copies that the marshaller builds
											/// before the call and frees after it, so the native
											/// side must copy any text it keeps. A null string is
											/// passed as a null pointer.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsPhotoPhotoDetailModel__Internal Func_Copy (ModelsPhotoPhotoDetailModel__Internal thiz, PhotoUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string title, [MarshalAs (UnmanagedType.LPUTF8Str)] string userEmail, SheetUid__Internal sheetUid, AnnotationUid__Internal annotationUid, TaskUid__Internal taskUid, DatetimeAbsoluteDateTime__Internal userCreatedAt, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal takenOn, [MarshalAs (UnmanagedType.U1)] bool isHidden, [MarshalAs (UnmanagedType.LPUTF8Str)] string fileUrl, [MarshalAs (UnmanagedType.LPUTF8Str)] string thumbUrl, KotlinDouble__Internal latitude, KotlinDouble__Internal longitude, ModelsPhotoPhotoType__Internal type, ModelsPhotoPhotoImageType__Internal imageType, OxygenUid__Internal creatorId);
											/// <summary>
											/// Copy is read from copyPtr, like the getters, and is
											/// rebuilt on every read.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Copy> (this.copyPtr);

											/// <summary>
											/// Equals accepts any Kotlin object as other, not only
											/// another photo model, and returns a single byte, as
											/// Get_IsHidden does.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											[return: MarshalAs (UnmanagedType.U1)]
											internal delegate bool Func_Equals (ModelsPhotoPhotoDetailModel__Internal thiz, KotlinAny__Internal other);
											/// <summary>
											/// The Kotlin prefix keeps these names apart from the
											/// struct's inherited Equals, GetHashCode and ToString.
											/// Those inherited members act on the table struct
											/// itself, not on the native object.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_Equals> (this.equalsPtr);

											/// <summary>
											/// The native hash is a signed 32-bit value computed
											/// for the object behind thiz. Pair it with
											/// KotlinEquals, not with the struct's own GetHashCode.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate Int32 Func_HashCode (ModelsPhotoPhotoDetailModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_HashCode> (this.hashCodePtr);

											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_ToString (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// KotlinToString returns a pointer to native text,
											/// which the caller decodes, as with the text getters.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailModelVTable.Func_ToString> (this.toStringPtr);
											/// <summary>
											/// Delegate shape for the annotation id getter: the
											/// object handle goes in and AnnotationUid__Internal
											/// comes out.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate AnnotationUid__Internal Func_Get_AnnotationUid (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// Delegate shape for the CreatedAt getter, returning
											/// the same date struct as TakenOn.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// Delegate shape for the creator id getter, whose type
											/// matches the creatorId argument of Copy.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate OxygenUid__Internal Func_Get_CreatorId (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// The file URL is returned as a raw pointer, like
											/// ThumbUrl and Title.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Get_FileUrl (ModelsPhotoPhotoDetailModel__Internal thiz);
											/// <summary>
											/// This constructor-shaped delegate has the same
											/// seventeen parameters as Func_Copy, in the same
											/// order, minus thiz. Keep the two lists in step when a
											/// field is added or moved.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsPhotoPhotoDetailModel__Internal Func_PhotoDetailModel (PhotoUid__Internal uid, [MarshalAs (UnmanagedType.LPUTF8Str)] string title, [MarshalAs (UnmanagedType.LPUTF8Str)] string userEmail, SheetUid__Internal sheetUid, AnnotationUid__Internal annotationUid, TaskUid__Internal taskUid, DatetimeAbsoluteDateTime__Internal userCreatedAt, DatetimeAbsoluteDateTime__Internal createdAt, DatetimeAbsoluteDateTime__Internal takenOn, [MarshalAs (UnmanagedType.U1)] bool isHidden, [MarshalAs (UnmanagedType.LPUTF8Str)] string fileUrl, [MarshalAs (UnmanagedType.LPUTF8Str)] string thumbUrl, KotlinDouble__Internal latitude, KotlinDouble__Internal longitude, ModelsPhotoPhotoType__Internal type, ModelsPhotoPhotoImageType__Internal imageType, OxygenUid__Internal creatorId);
											/// <summary>
											/// Func_Type takes no object handle, so it is called
											/// without an instance, and it returns a raw pointer.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Type ();
										}

										/// <summary>
										/// This struct is not partial and uses the default
										/// sequential layout. Its IntPtr fields, in order, are the
										/// slot layout read from native memory; properties and
										/// nested delegate types take no space. Inserting, removing
										/// or reordering a field shifts every later slot.
										/// </summary>
										internal struct PhotoDetailsUserModelVTable
										{
											/// <summary>
											/// The first slot holds the type function.
											/// </summary>
											private IntPtr typePtr;
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Type ();
											/// <summary>
											/// Type is rebuilt from typePtr on every read and
											/// throws if the slot is zero.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Type> (this.typePtr);

											/// <summary>
											/// The constructor slot builds a new user model from an
											/// id and a name.
											/// </summary>
											private IntPtr photoDetailsUserModelPtr;
											/// <summary>
											/// The name is marshalled as UTF-8 only for the
											/// duration of the call.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsPhotoPhotoDetailsUserModel__Internal Func_PhotoDetailsUserModel (OxygenUid__Internal autodeskId, [MarshalAs (UnmanagedType.LPUTF8Str)] string name);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_PhotoDetailsUserModel PhotoDetailsUserModel => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_PhotoDetailsUserModel> (this.photoDetailsUserModelPtr);

											/// <summary>
											/// The id getter slot; its return type matches the
											/// first constructor argument.
											/// </summary>
											private IntPtr get_AutodeskIdPtr;
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate OxygenUid__Internal Func_Get_AutodeskId (ModelsPhotoPhotoDetailsUserModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Get_AutodeskId Get_AutodeskId => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Get_AutodeskId> (this.get_AutodeskIdPtr);

											private IntPtr get_NamePtr;
											/// <summary>
											/// The name comes back as a raw pointer, not a string,
											/// so the caller owns the decoding.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_Get_Name (ModelsPhotoPhotoDetailsUserModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Get_Name Get_Name => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Get_Name> (this.get_NamePtr);

											/// <summary>
											/// component1 and component2 fill two slots between
											/// get_NamePtr and copyPtr. Removing either would make
											/// copyPtr and every later field read the wrong
											/// pointer.
											/// </summary>
											private IntPtr component1;
											private IntPtr component2;
											private IntPtr copyPtr;
											/// <summary>
											/// Copy takes the receiver plus both field values and
											/// returns a new handle.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsPhotoPhotoDetailsUserModel__Internal Func_Copy (ModelsPhotoPhotoDetailsUserModel__Internal thiz, OxygenUid__Internal autodeskId, [MarshalAs (UnmanagedType.LPUTF8Str)] string name);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Copy Copy => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Copy> (this.copyPtr);

											private IntPtr equalsPtr;
											/// <summary>
											/// Equals returns a single byte, and other may be any
											/// Kotlin object.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											[return: MarshalAs (UnmanagedType.U1)]
											internal delegate bool Func_Equals (ModelsPhotoPhotoDetailsUserModel__Internal thiz, KotlinAny__Internal other);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Equals KotlinEquals => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_Equals> (this.equalsPtr);

											private IntPtr hashCodePtr;
											/// <summary>
											/// The hash is computed natively as a signed 32-bit
											/// value.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate Int32 Func_HashCode (ModelsPhotoPhotoDetailsUserModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_HashCode KotlinHashCode => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_HashCode> (this.hashCodePtr);

											private IntPtr toStringPtr;
											/// <summary>
											/// ToString returns native text as a raw pointer.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate IntPtr Func_ToString (ModelsPhotoPhotoDetailsUserModel__Internal thiz);
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_ToString KotlinToString => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoDetailsUserModelVTable.Func_ToString> (this.toStringPtr);
										}

										internal partial struct PhotoImageTypeVTable
										{
											/// <summary>
											/// The first slot holds the type function; Func_Type
											/// for this table is declared in the partial's other
											/// part.
											/// </summary>
											private IntPtr typePtr;
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoImageTypeVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.PhotoNamespace.PhotoImageTypeVTable.Func_Type> (this.typePtr);

											/// <summary>
											/// The second slot comes before the embedded tables, so
											/// it fixes where infrared starts.
											/// </summary>
											private IntPtr get_ImageTypePtr;
											/// <summary>
											/// The nested tables are stored by value, so their
											/// fields lie inline after get_ImageTypePtr in this
											/// order: infrared, normal, photosphere, video,
											/// serializer, companion. The size of each one sets the
											/// offset of the next.
											/// </summary>
											public InfraredNamespace infrared;
											public NormalNamespace normal;
											public PhotosphereNamespace photosphere;
											public VideoNamespace video;
											/// <summary>
											/// serializer and companion come after the four entry
											/// tables and are likewise embedded inline, not held as
											/// pointers.
											/// </summary>
											public SerializerVTable serializer;
											public CompanionVTable companion;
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
