/*
 * Describes the native function tables for three issue custom-field models: a definition
 * interface, a list option built from two strings, and a mapping data class built from twelve
 * values. Each table struct holds raw function pointers as private nint fields in a fixed order.
 * Its properties turn one pointer at a time into a typed delegate with
 * Marshal.GetDelegateForFunctionPointer, and the nested delegate types fix each native signature:
 * cdecl calls, booleans as one byte, and input strings as UTF-8. Instance functions take the model
 * handle thiz first, while Type and the constructor delegates take no receiver. A table's pointer
 * fields must hold valid function addresses before any property is read.
 */
using System;
using System.Runtime.InteropServices;

namespace CodeGen {
	internal partial struct GalbeVanExportedSymbols__Internal {
		
		internal partial struct KotlinNamespace {
			
			internal partial struct RootNamespace {
				
				internal partial struct ComNamespace {
					
					internal partial struct DordetorNamespace {
						
						internal partial struct GalbevanNamespace {
							
							internal partial struct ModelsNamespace {
								
								internal partial struct IssuesNamespace {
									
									internal partial struct CustomFieldsNamespace {
										
										/// <summary>
										/// IssueCustomFieldDefinitionModel interface: com.dordetor.galbevan.models.issues.customfields.GGIssueCustomFieldDefinitionModel
										/// </summary>
										internal partial struct GGIssueCustomFieldDefinitionModelVTable {
											/// <summary>
											/// The U1 return attribute makes the marshaler read a
											/// single byte, where 0 gives false and any other value
											/// gives true; without it, Boolean would be marshaled
											/// as a four-byte value and read extra bytes from the
											/// return register.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											[return: MarshalAs (UnmanagedType.U1)]
											internal delegate Boolean Func_Get_IsRequiredDefault (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// Returns a list handle rather than a managed
											/// collection, so the marshaler copies or converts no
											/// elements on this call.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate KotlinCollectionsList__Internal Func_Get_Metadata (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// The title comes back as a raw pointer, not a String,
											/// so the marshaler neither decodes nor frees it;
											/// turning it into text is left to the caller.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_Get_Title (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// The uid is returned as its handle wrapper, not as
											/// text or a number.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate GGIssueCustomFieldDefinitionUid__Internal Func_Get_Uid (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// The updated time and the updater's uid come from two
											/// separate native calls, each returning its own handle
											/// wrapper.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_UpdatedAt (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate OxygenUid__Internal Func_Get_UpdatedByUid (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// The hash is computed on the native side for the
											/// native object; it is unrelated to the GetHashCode of
											/// any managed wrapper.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate Int32 Func_HashCode (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// Like the title, the text form comes back as a raw
											/// pointer that is not decoded or freed here.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_ToString (ModelsIssuesCustomFieldsGGIssueCustomFieldDefinitionModel__Internal thiz);
					
											/// <summary>
											/// Takes no thiz, so the value it returns is not tied
											/// to any one instance.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_Type ();
										}
					
										/// <summary>
										/// IssueCustomFieldListOptionModel data class: com.dordetor.galbevan.models.issues.customfields.GGIssueCustomFieldListOptionModel
										/// </summary>
										internal struct GGIssueCustomFieldListOptionModelVTable {
											/// <summary>
											/// Nothing in this struct assigns these fields, so they
											/// only get values when the struct is filled as a whole
											/// block. With the default sequential layout, each
											/// field's offset is its position times the pointer
											/// size. On 64-bit that puts typePtr at 0,
											/// gGIssueCustomFieldListOptionModelPtr at 8 and
											/// get_IdPtr at 16, so reordering or inserting a field
											/// shifts every later pointer.
											/// </summary>
											private nint typePtr;
											/// <summary>
											/// Points at the constructor function that the
											/// GGIssueCustomFieldListOptionModel property below
											/// wraps.
											/// </summary>
											private nint gGIssueCustomFieldListOptionModelPtr;
											private nint get_IdPtr;
											private nint get_ValuePtr;
											/// <summary>
											/// The two component slots occupy offsets 32 and 40 on
											/// 64-bit, which puts copyPtr at 48, equalsPtr at 56,
											/// hashCodePtr at 64 and toStringPtr at 72, for 80
											/// bytes in all.
											/// </summary>
											private nint component1;
											private nint component2;
											private nint copyPtr;
											private nint equalsPtr;
											private nint hashCodePtr;
											private nint toStringPtr;
											/// <summary>
											/// Each read builds a delegate from the stored pointer.
											/// A zero pointer makes GetDelegateForFunctionPointer
											/// throw ArgumentNullException, so an unfilled table
											/// fails when the property is read, not when the
											/// delegate is called.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Type Type {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Type> (typePtr);
												}
											}
					
											/// <summary>
											/// Wraps the constructor, which needs no existing
											/// instance and takes the id and value strings.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_GGIssueCustomFieldListOptionModel GGIssueCustomFieldListOptionModel {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_GGIssueCustomFieldListOptionModel> (gGIssueCustomFieldListOptionModelPtr);
												}
											}
					
											/// <summary>
											/// Returns a delegate for the id getter; the id arrives
											/// as a raw pointer, unlike the string the constructor
											/// accepts.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Get_Id Get_Id {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Get_Id> (get_IdPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Get_Value Get_Value {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Get_Value> (get_ValuePtr);
												}
											}
					
											/// <summary>
											/// Wraps copyPtr; the delegate needs an existing handle
											/// plus both replacement strings.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Copy Copy {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Copy> (copyPtr);
												}
											}
					
											/// <summary>
											/// The Kotlin prefix keeps these apart from the Equals,
											/// GetHashCode and ToString that every struct inherits.
											/// Calling those inherited methods compares or prints
											/// this table of pointers, not the native object.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Equals KotlinEquals {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_Equals> (equalsPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_HashCode KotlinHashCode {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_HashCode> (hashCodePtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_ToString KotlinToString {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldListOptionModelVTable.Func_ToString> (toStringPtr);
												}
											}
					
											/// <summary>
											/// Each String argument is converted to a temporary
											/// null-terminated UTF-8 buffer for the call and
											/// released afterwards, and a null String passes a null
											/// pointer. For example, "é" is sent as two bytes plus
											/// the terminator. Both new values must be supplied,
											/// because this signature has no optional parameters.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal Func_Copy (ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal thiz, [MarshalAs (UnmanagedType.LPUTF8Str)] String id, [MarshalAs (UnmanagedType.LPUTF8Str)] String value);
					
											/// <summary>
											/// other is typed as a general native object handle, so
											/// any native object can be compared, not only list
											/// options. The result is read as one byte, the same as
											/// in the definition table.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											[return: MarshalAs (UnmanagedType.U1)]
											internal delegate Boolean Func_Equals (ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal thiz, KotlinAny__Internal other);
					
											/// <summary>
											/// id and value are both String and are matched by
											/// position only, so swapping them compiles but stores
											/// each string in the other field.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal Func_GGIssueCustomFieldListOptionModel ([MarshalAs (UnmanagedType.LPUTF8Str)] String id, [MarshalAs (UnmanagedType.LPUTF8Str)] String value);
					
											/// <summary>
											/// Inputs are marshaled as UTF-8 strings, but this
											/// output stays a raw pointer, so the two directions
											/// are handled differently.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_Get_Id (ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal thiz);
					
											/// <summary>
											/// Returns the value field as a raw pointer, handled
											/// the same way as the id.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_Get_Value (ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal thiz);
					
											/// <summary>
											/// The native hash of the list option, returned as a
											/// 32-bit integer.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate Int32 Func_HashCode (ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal thiz);
					
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_ToString (ModelsIssuesCustomFieldsGGIssueCustomFieldListOptionModel__Internal thiz);
					
											/// <summary>
											/// Takes no receiver, the same as the Type function of
											/// the other tables.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate nint Func_Type ();
										}
					
										/// <summary>
										/// IssueCustomFieldMappingModel data class: com.dordetor.galbevan.models.issues.customfields.GGIssueCustomFieldMappingModel
										/// </summary>
										internal partial struct GGIssueCustomFieldMappingModelVTable {
											/// <summary>
											/// The layout holds thirty pointers, which is 240 bytes
											/// on 64-bit: typePtr at 0, the constructor at 8, and
											/// then the twelve getters at 16 through 104 in the
											/// order listed. A getter read through the wrong slot
											/// would call a function with a different return type,
											/// so this order must match the table being read.
											/// </summary>
											private nint typePtr;
											private nint gGIssueCustomFieldMappingModelPtr;
											private nint get_CreatedAtPtr;
											private nint get_CreatedByUidPtr;
											private nint get_DeletedAtPtr;
											private nint get_DeletedByUidPtr;
											private nint get_FieldDefinitionUidPtr;
											private nint get_IsRequiredPtr;
											private nint get_MappedItemTypePtr;
											private nint get_MappedItemUidPtr;
											private nint get_MappedOrderPtr;
											private nint get_UidPtr;
											private nint get_UpdatedAtPtr;
											private nint get_UpdatedByUidPtr;
											/// <summary>
											/// The twelve component slots fill offsets 112 through
											/// 200 on 64-bit, which puts copyPtr at 208, equalsPtr
											/// at 216, hashCodePtr at 224 and toStringPtr at 232.
											/// </summary>
											private nint component1;
											private nint component10;
											private nint component11;
											private nint component12;
											private nint component2;
											private nint component3;
											private nint component4;
											private nint component5;
											private nint component6;
											private nint component7;
											private nint component8;
											private nint component9;
											private nint copyPtr;
											private nint equalsPtr;
											private nint hashCodePtr;
											private nint toStringPtr;
											/// <summary>
											/// A zero typePtr throws here when the property is
											/// read, the same as in the list option table.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Type Type {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Type> (typePtr);
												}
											}
					
											/// <summary>
											/// Wraps the twelve-argument constructor, whose
											/// signature is given by
											/// Func_GGIssueCustomFieldMappingModel below.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_GGIssueCustomFieldMappingModel GGIssueCustomFieldMappingModel {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_GGIssueCustomFieldMappingModel> (gGIssueCustomFieldMappingModelPtr);
												}
											}
					
											/// <summary>
											/// Each getter property from here to Get_UpdatedByUid
											/// wraps the pointer field with the matching name.
											/// Properties read their fields by name, so only the
											/// field order matters for layout, not the property
											/// order.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_CreatedAt Get_CreatedAt {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_CreatedAt> (get_CreatedAtPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_CreatedByUid Get_CreatedByUid {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_CreatedByUid> (get_CreatedByUidPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_DeletedAt Get_DeletedAt {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_DeletedAt> (get_DeletedAtPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_DeletedByUid Get_DeletedByUid {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_DeletedByUid> (get_DeletedByUidPtr);
												}
											}
					
											/// <summary>
											/// Gives the uid of the definition this mapping refers
											/// to, which is the same uid type that the definition
											/// table's Get_Uid returns.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_FieldDefinitionUid Get_FieldDefinitionUid {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_FieldDefinitionUid> (get_FieldDefinitionUidPtr);
												}
											}
					
											/// <summary>
											/// Wraps get_IsRequiredPtr, which sits at offset 56 on
											/// 64-bit, the sixth getter slot.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_IsRequired Get_IsRequired {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_IsRequired> (get_IsRequiredPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_MappedItemType Get_MappedItemType {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_MappedItemType> (get_MappedItemTypePtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_MappedItemUid Get_MappedItemUid {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_MappedItemUid> (get_MappedItemUidPtr);
												}
											}
					
											/// <summary>
											/// Wraps get_MappedOrderPtr; the matching constructor
											/// and copy argument is a 32-bit integer.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_MappedOrder Get_MappedOrder {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_MappedOrder> (get_MappedOrderPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_Uid Get_Uid {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_Uid> (get_UidPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_UpdatedAt Get_UpdatedAt {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_UpdatedAt> (get_UpdatedAtPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_UpdatedByUid Get_UpdatedByUid {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Get_UpdatedByUid> (get_UpdatedByUidPtr);
												}
											}
					
											/// <summary>
											/// Copy needs an existing mapping handle plus all
											/// twelve values, so changing one field still means
											/// passing the other eleven.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Copy Copy {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Copy> (copyPtr);
												}
											}
					
											/// <summary>
											/// Like the list option's KotlinEquals, this takes any
											/// native object as the other operand.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Equals KotlinEquals {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_Equals> (equalsPtr);
												}
											}
					
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_HashCode KotlinHashCode {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_HashCode> (hashCodePtr);
												}
											}
					
											/// <summary>
											/// Returns a delegate whose result is a raw pointer
											/// rather than a managed string.
											/// </summary>
											public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_ToString KotlinToString {
												get {
													return Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.IssuesNamespace.CustomFieldsNamespace.GGIssueCustomFieldMappingModelVTable.Func_ToString> (toStringPtr);
												}
											}
					
											/// <summary>
											/// The twelve values follow the constructor's order,
											/// not the getters' alphabetical order. Several
											/// parameters share a type: three are
											/// DatetimeAbsoluteDateTime__Internal and three are
											/// OxygenUid__Internal. Passing updatedAt in the
											/// createdAt position therefore compiles and silently
											/// swaps the two timestamps. isRequired travels as one
											/// byte and mappedOrder as a 32-bit integer.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal Func_Copy (ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal thiz, GGIssueCustomFieldMappingUid__Internal uid, GGIssueCustomFieldDefinitionUid__Internal fieldDefinitionUid, ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal mappedItemType, UIDStringConvertible__Internal mappedItemUid, Int32 mappedOrder, [MarshalAs (UnmanagedType.U1)] Boolean isRequired, DatetimeAbsoluteDateTime__Internal createdAt, OxygenUid__Internal createdByUid, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal updatedByUid, DatetimeAbsoluteDateTime__Internal deletedAt, OxygenUid__Internal deletedByUid);
					
											/// <summary>
											/// The result is read as one byte, so any nonzero value
											/// from the native side means the objects are equal.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											[return: MarshalAs (UnmanagedType.U1)]
											internal delegate Boolean Func_Equals (ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal thiz, KotlinAny__Internal other);
					
											/// <summary>
											/// Takes the same twelve values as Func_Copy, in the
											/// same order, but without thiz, because it creates a
											/// mapping rather than deriving one from an existing
											/// handle.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal Func_GGIssueCustomFieldMappingModel (GGIssueCustomFieldMappingUid__Internal uid, GGIssueCustomFieldDefinitionUid__Internal fieldDefinitionUid, ModelsIssuesCustomFieldsGGIssueCustomFieldMappingType__Internal mappedItemType, UIDStringConvertible__Internal mappedItemUid, Int32 mappedOrder, [MarshalAs (UnmanagedType.U1)] Boolean isRequired, DatetimeAbsoluteDateTime__Internal createdAt, OxygenUid__Internal createdByUid, DatetimeAbsoluteDateTime__Internal updatedAt, OxygenUid__Internal updatedByUid, DatetimeAbsoluteDateTime__Internal deletedAt, OxygenUid__Internal deletedByUid);
					
											/// <summary>
											/// This getter and the next two return handle wrappers
											/// read through the receiver; each needs a valid
											/// mapping handle as thiz.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_CreatedAt (ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal thiz);
					
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate OxygenUid__Internal Func_Get_CreatedByUid (ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal thiz);
					
											/// <summary>
											/// The deletion time is returned in the same wrapper
											/// type as the creation and update times, so nothing in
											/// the type tells them apart.
											/// </summary>
											[UnmanagedFunctionPointer (CallingConvention.Cdecl)]
											internal delegate DatetimeAbsoluteDateTime__Internal Func_Get_DeletedAt (ModelsIssuesCustomFieldsGGIssueCustomFieldMappingModel__Internal thiz);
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
