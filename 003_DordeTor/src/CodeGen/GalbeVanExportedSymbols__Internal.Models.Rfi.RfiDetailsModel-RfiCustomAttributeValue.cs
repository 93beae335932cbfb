using global::System;
using global::System.Runtime;
using global::System.Runtime.InteropServices;

namespace CodeGen {
    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct RfiNamespace {
                                    internal partial struct RfiDetailsModelVTable {
                                        private nint typePtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Type Type { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Type>(typePtr);
                                            
                                        }
                                        private nint rfiDetailsModelPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_RfiDetailsModel RfiDetailsModel { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_RfiDetailsModel>(rfiDetailsModelPtr);
                                            
                                        }
                                        private nint get_AnsweredAtPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AnsweredAt Get_AnsweredAt { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AnsweredAt>(get_AnsweredAtPtr);
                                            
                                        }
                                        private nint get_AnsweredByPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AnsweredBy Get_AnsweredBy { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AnsweredBy>(get_AnsweredByPtr);
                                            
                                        }
                                        private nint get_ArchitectIdPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ArchitectId Get_ArchitectId { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ArchitectId>(get_ArchitectIdPtr);
                                            
                                        }
                                        private nint get_AssignedToPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AssignedTo Get_AssignedTo { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AssignedTo>(get_AssignedToPtr);
                                            
                                        }
                                        private nint get_AssignedToTypePtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AssignedToType Get_AssignedToType { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AssignedToType>(get_AssignedToTypePtr);
                                            
                                        }
                                        private nint get_AttachmentsCountPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AttachmentsCount Get_AttachmentsCount { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_AttachmentsCount>(get_AttachmentsCountPtr);
                                            
                                        }
                                        private nint get_CanCreateAttachmentPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CanCreateAttachment Get_CanCreateAttachment { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CanCreateAttachment>(get_CanCreateAttachmentPtr);
                                            
                                        }
                                        private nint get_CanCreateCommentPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CanCreateComment Get_CanCreateComment { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CanCreateComment>(get_CanCreateCommentPtr);
                                            
                                        }
                                        private nint get_CanLinkPCOPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CanLinkPCO Get_CanLinkPCO { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CanLinkPCO>(get_CanLinkPCOPtr);
                                            
                                        }
                                        private nint get_CategoryPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_Category Get_Category { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_Category>(get_CategoryPtr);
                                            
                                        }
                                        private nint get_ClientCreatedAtPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClientCreatedAt Get_ClientCreatedAt { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClientCreatedAt>(get_ClientCreatedAtPtr);
                                            
                                        }
                                        private nint get_ClientUpdatedAtPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClientUpdatedAt Get_ClientUpdatedAt { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClientUpdatedAt>(get_ClientUpdatedAtPtr);
                                            
                                        }
                                        private nint get_ClosedAtPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClosedAt Get_ClosedAt { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClosedAt>(get_ClosedAtPtr);
                                            
                                        }
                                        private nint get_ClosedByIdPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClosedById Get_ClosedById { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ClosedById>(get_ClosedByIdPtr);
                                            
                                        }
                                        private nint get_CoReviewersPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CoReviewers Get_CoReviewers { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CoReviewers>(get_CoReviewersPtr);
                                            
                                        }
                                        private nint get_CommentsCountPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CommentsCount Get_CommentsCount { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CommentsCount>(get_CommentsCountPtr);
                                            
                                        }
                                        private nint get_ConstructionManagerIdPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ConstructionManagerId Get_ConstructionManagerId { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_ConstructionManagerId>(get_ConstructionManagerIdPtr);
                                            
                                        }
                                        private nint get_CostImpactPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CostImpact Get_CostImpact { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CostImpact>(get_CostImpactPtr);
                                            
                                        }
                                        private nint get_CreateDocumentReferencePtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CreateDocumentReference Get_CreateDocumentReference { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CreateDocumentReference>(get_CreateDocumentReferencePtr);
                                            
                                        }
                                        private nint get_CreatedAtPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CreatedAt Get_CreatedAt { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CreatedAt>(get_CreatedAtPtr);
                                            
                                        }
                                        private nint get_CreatedByPtr;
                                        public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CreatedBy Get_CreatedBy { get
                                        => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiDetailsModelVTable.Func_Get_CreatedBy>(get_CreatedByPtr);
                                            
                                        }
                                        private nint get_CreatedByRolePtr;
                                        private nint get_CurrentUserIdPtr;
                                        private nint get_CustomAttributesPtr;
                                        private nint get_CustomIdentifierPtr;
                                        private nint get_DisciplinePtr;
                                        private nint get_DistributionListPtr;
                                        private nint get_DueDatePtr;
                                        private nint get_LinkedDocumentPtr;
                                        private nint get_LinkedDocumentCloseVersionPtr;
                                        private nint get_LinkedDocumentVersionPtr;
                                        private nint get_LocationPtr;
                                        private nint get_ManagerIdPtr;
                                        private nint get_OfficialResponsePtr;
                                        private nint get_OpenedAtPtr;
                                        private nint get_OpenedByPtr;
                                        private nint get_PermittedAttributesFullListPtr;
                                        private nint get_PermittedStatusesFullListPtr;
                                        private nint get_PriorityPtr;
                                        private nint get_PushpinAttributesPtr;
                                        private nint get_QuestionPtr;
                                        private nint get_ReferencePtr;
                                        private nint get_RemoveDocumentReferencePtr;
                                        private nint get_RespondedAtPtr;
                                        private nint get_RespondedByPtr;
                                        private nint get_ScheduleImpactPtr;
                                        private nint get_ServerSyncedAtPtr;
                                        private nint get_SheetMetadataPtr;
                                        private nint get_StatusPtr;
                                        private nint get_SuggestedAnswerPtr;
                                        private nint get_TitlePtr;
                                        private nint get_TogglePushpinVisibilityPtr;
                                        private nint get_UidPtr;
                                        private nint get_UpdatedAtPtr;
                                        private nint get_UpdatedByPtr;
                                        private nint get_UseCustomAttributesPtr;
                                        private nint get_WorkflowStateIdPtr;
                                        private nint get_WorkflowTypePtr;
                                        private nint component1;
                                        private nint component10;
                                        private nint component11;
                                        private nint component12;
                                        private nint component13;
                                        private nint component14;
                                        private nint component15;
                                        private nint component16;
                                        private nint component17;
                                        private nint component18;
                                        private nint component19;
                                        private nint component2;
                                        private nint component20;
                                        private nint component21;
                                        private nint component22;
                                        private nint component23;
                                        private nint component24;
                                        private nint component25;
                                        private nint component26;
                                        private nint component27;
                                        private nint component28;
                                        private nint component29;
                                        private nint component3;
                                        private nint component30;
                                        private nint component31;
                                        private nint component32;
                                        private nint component33;
                                        private nint component34;
                                        private nint component35;
                                        private nint component36;
                                        private nint component37;
                                        private nint component38;
                                        private nint component39;
                                        private nint component4;
                                        private nint component40;
                                        private nint component41;
                                        private nint component42;
                                        private nint component43;
                                        private nint component44;
                                        private nint component45;
                                        private nint component46;
                                        private nint component47;
                                        private nint component48;
                                        private nint component49;
                                        private nint component5;
                                        private nint component50;
                                        private nint component51;
                                        private nint component52;
                                        private nint component53;
                                        private nint component54;
                                        private nint component55;
                                        private nint component56;
                                        private nint component57;
                                        private nint component58;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint component9;
                                        private nint copyPtr;
                                        private nint currentStatusAllowedPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint isPermittedAttributesPtr;
                                        private nint locationDescriptionPtr;
                                        private nint permittedAttributesPtr;
                                        private nint permittedAttributesDataPtr;
                                        private nint permittedStatusesPtr;
                                        private nint requiredAssigneesPtr;
                                        private nint requiredAttributesPtr;
                                        private nint toStringPtr;
                                        private nint transitionAssignedToPtr;
                                        private nint transitionForPtr;
                                        private nint workflowBarCurrentStepPtr;
                                        private nint workflowBarDateForCurrentStatusPtr;
                                        private nint workflowBarGetAllActionsPtr;
                                        private nint workflowBarShowStepsPtr;
                                        private nint workflowBarTotalStepsPtr;
                                    }
                                    internal partial struct RfiCustomAttributeValueVTable {
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiCustomAttributeValue__Internal Func_Copy(ModelsRfiRfiCustomAttributeValue__Internal thiz, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        [return: MarshalAs(UnmanagedType.U1)]
                                        internal delegate bool Func_Equals(ModelsRfiRfiCustomAttributeValue__Internal thiz, KotlinAny__Internal other);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Id(ModelsRfiRfiCustomAttributeValue__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Get_Name(ModelsRfiRfiCustomAttributeValue__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate int Func_HashCode(ModelsRfiRfiCustomAttributeValue__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiCustomAttributeValue__Internal Func_RfiCustomAttributeValue_([MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate ModelsRfiRfiCustomAttributeValue__Internal Func_RfiCustomAttributeValue(int seen1, [MarshalAs(UnmanagedType.LPUTF8Str)] string id, [MarshalAs(UnmanagedType.LPUTF8Str)] string name, KotlinxSerializationInternalSerializationConstructorMarker__Internal serializationConstructorMarker);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_ToString(ModelsRfiRfiCustomAttributeValue__Internal thiz);

                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                        internal delegate nint Func_Type();

                                        internal struct CompanionVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiCustomAttributeValueCompanion__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationKSerializer__Internal Func_Serializer(ModelsRfiRfiCustomAttributeValueCompanion__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            private nint typePtr;
                                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.CompanionVTable.Func_Type Type { get
                                            => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.CompanionVTable.Func_Type>(typePtr);
                                                
                                            }
                                            private nint instancePtr;
                                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.CompanionVTable.Func_Instance Instance { get
                                            => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.CompanionVTable.Func_Instance>(instancePtr);
                                                
                                            }
                                            private nint serializerPtr;
                                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.CompanionVTable.Func_Serializer Serializer { get
                                            => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.CompanionVTable.Func_Serializer>(serializerPtr);
                                                
                                            }
                                        }
                                        internal partial struct SerializerVTable {
                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinArray__Internal Func_ChildSerializers(ModelsRfiRfiCustomAttributeValueSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiCustomAttributeValue__Internal Func_Deserialize(ModelsRfiRfiCustomAttributeValueSerializer__Internal thiz, KotlinxSerializationEncodingDecoder__Internal decoder);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate KotlinxSerializationDescriptorsSerialDescriptor__Internal Func_Get_Descriptor(ModelsRfiRfiCustomAttributeValueSerializer__Internal thiz);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate ModelsRfiRfiCustomAttributeValueSerializer__Internal Func_Instance();

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate void Func_Serialize(ModelsRfiRfiCustomAttributeValueSerializer__Internal thiz, KotlinxSerializationEncodingEncoder__Internal encoder, ModelsRfiRfiCustomAttributeValue__Internal value);

                                            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                                            internal delegate nint Func_Type();

                                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.SerializerVTable.Func_Deserialize Deserialize { get
                                            => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.SerializerVTable.Func_Deserialize>(deserializePtr);
                                                
                                            }
                                            public KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.SerializerVTable.Func_Serialize Serialize { get
                                            => Marshal.GetDelegateForFunctionPointer<KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.ModelsNamespace.RfiNamespace.RfiCustomAttributeValueVTable.SerializerVTable.Func_Serialize>(serializePtr);
                                                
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
}
