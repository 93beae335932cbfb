/*
 * Lays out the native function-pointer table for the submittal filter model as thirty-four nint
 * fields and exposes several of them as typed delegates. Each property converts its pointer with
 * Marshal.GetDelegateForFunctionPointer on every read, so the fields must hold valid entry points
 * before any property is touched. The order of the fields in the struct fixes each pointer's
 * offset.
 */
namespace CodeGen
{
    using System.Runtime.InteropServices;

    internal partial struct GalbeVanExportedSymbols__Internal {
        internal partial struct KotlinNamespace {
            internal partial struct RootNamespace {
                internal partial struct ComNamespace {
                    internal partial struct DordetorNamespace {
                        internal partial struct GalbevanNamespace {
                            internal partial struct ModelsNamespace {
                                internal partial struct SubmittalNamespace {
                                    internal partial struct GGSubmittalFilterModelVTable {
                                        /// <summary>
                                        /// The fields are private and only reached through the
                                        /// properties below. Under the default sequential layout
                                        /// their declaration order gives each one its offset, so
                                        /// inserting or moving a field shifts every later slot.
                                        /// </summary>
                                        private nint typePtr;
                                        /// <summary>
                                        /// Comes right after the type pointer and ahead of all the
                                        /// getters, the same place Func_GGSubmittalCustomTypeModel
                                        /// has among the custom-type model's delegates.
                                        /// </summary>
                                        private nint gGSubmittalFilterModelPtr;
                                        /// <summary>
                                        /// The getter pointers, from AssignedToIds through
                                        /// TypeUids, sit in alphabetical order of property name, so
                                        /// each getter's slot follows from its name rather than its
                                        /// meaning.
                                        /// </summary>
                                        private nint get_AssignedToIdsPtr;
                                        private nint get_DueDateFromPtr;
                                        private nint get_DueDateToPtr;
                                        private nint get_FilterOutVoidedPtr;
                                        private nint get_ManagerIdsPtr;
                                        private nint get_PackageUidsPtr;
                                        private nint get_PrioritiesPtr;
                                        private nint get_ResponseIdsPtr;
                                        private nint get_ReviewerIdsPtr;
                                        private nint get_SortPtr;
                                        private nint get_SpecIdentifiersPtr;
                                        private nint get_StatusFilterPtr;
                                        private nint get_SubcontractorIdsPtr;
                                        private nint get_TypeUidsPtr;
                                        /// <summary>
                                        /// The componentN fields follow string order: 1, 10 to 14,
                                        /// then 2 to 9. Sorting them numerically would move eight
                                        /// of them to different offsets.
                                        /// </summary>
                                        private nint component1;
                                        private nint component10;
                                        private nint component11;
                                        private nint component12;
                                        private nint component13;
                                        private nint component14;
                                        private nint component2;
                                        private nint component3;
                                        private nint component4;
                                        private nint component5;
                                        private nint component6;
                                        private nint component7;
                                        private nint component8;
                                        private nint component9;
                                        /// <summary>
                                        /// copyPtr, equalsPtr, hashCodePtr and toStringPtr close
                                        /// the table after the component slots.
                                        /// </summary>
                                        private nint copyPtr;
                                        private nint equalsPtr;
                                        private nint hashCodePtr;
                                        private nint toStringPtr;

                                        /// <summary>
                                        /// A zero typePtr makes this getter throw
                                        /// ArgumentNullException instead of returning null.
                                        /// </summary>
                                        public Func_Type Type {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr); }
                                        }
                                        /// <summary>
                                        /// Wraps the construct entry in the second slot.
                                        /// </summary>
                                        public Func_GGSubmittalFilterModel GGSubmittalFilterModel {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_GGSubmittalFilterModel>(gGSubmittalFilterModelPtr); }
                                        }
                                        public Func_Get_AssignedToIds Get_AssignedToIds {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_AssignedToIds>(get_AssignedToIdsPtr); }
                                        }
                                        /// <summary>
                                        /// DueDateFrom and DueDateTo are separate slots and
                                        /// separate delegate types, so each end of the date range
                                        /// is read with its own call.
                                        /// </summary>
                                        public Func_Get_DueDateFrom Get_DueDateFrom {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_DueDateFrom>(get_DueDateFromPtr); }
                                        }
                                        public Func_Get_DueDateTo Get_DueDateTo {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_DueDateTo>(get_DueDateToPtr); }
                                        }
                                        public Func_Get_FilterOutVoided Get_FilterOutVoided {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_FilterOutVoided>(get_FilterOutVoidedPtr); }
                                        }
                                        public Func_Get_ManagerIds Get_ManagerIds {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_ManagerIds>(get_ManagerIdsPtr); }
                                        }
                                        /// <summary>
                                        /// Get_PackageUids wraps the sixth getter slot,
                                        /// get_PackageUidsPtr, which sits between get_ManagerIdsPtr
                                        /// and get_PrioritiesPtr.
                                        /// </summary>
                                        public Func_Get_PackageUids Get_PackageUids {
                                            get { return Marshal.GetDelegateForFunctionPointer<Func_Get_PackageUids>(get_PackageUidsPtr); }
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
