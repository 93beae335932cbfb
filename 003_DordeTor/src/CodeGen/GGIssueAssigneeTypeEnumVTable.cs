/*
 * Mirrors the native pointer block for the assignee type enum. Its type pointer comes first,
 * followed by the user, role and company entries and the serializer and companion groups. All of
 * these are embedded by value, so their pointers sit inline in that order. The Type accessor
 * converts typePtr into a Cdecl delegate each time it is read.
 */
using System.Runtime.InteropServices;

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
                        internal partial struct GalbevanNamespace
                        {
                            internal partial struct ModelsNamespace
                            {
                                internal partial struct IssuesNamespace
                                {
                                    internal partial struct GGIssueAssigneeTypeEnumVTable
                                    {
                                        internal partial struct UserNamespace
                                        {
                                            /// <summary>
                                            /// The user entry's getter address. It is private, so
                                            /// only members of UserNamespace can reach it.
                                            /// </summary>
                                            private System.IntPtr getPtr;
                                        }

                                        /// <summary>
                                        /// Declared first, which puts it in the first slot, ahead
                                        /// of every embedded entry.
                                        /// </summary>
                                        private System.IntPtr typePtr;

                                        /// <summary>
                                        /// The three enum-value entries must keep this order, user,
                                        /// role, company, for each to line up with its native
                                        /// getter.
                                        /// </summary>
                                        public GGIssueAssigneeTypeEnumVTable.UserNamespace user;
                                        public GGIssueAssigneeTypeEnumVTable.RoleNamespace role;
                                        public GGIssueAssigneeTypeEnumVTable.CompanyNamespace company;
                                        /// <summary>
                                        /// These groups come after the enum-value entries. Their
                                        /// pointers sit inline in declaration order.
                                        /// </summary>
                                        public GGIssueAssigneeTypeEnumVTable.SerializerVTable serializer;
                                        public GGIssueAssigneeTypeEnumVTable.CompanionVTable companion;
                                        /// <summary>
                                        /// This property sits after the fields but takes no space
                                        /// in the struct, so where it is declared does not change
                                        /// the layout. Each read converts typePtr, and throws if
                                        /// that pointer is zero.
                                        /// </summary>
                                        public GGIssueAssigneeTypeEnumVTable.Func_Type Type => Marshal.GetDelegateForFunctionPointer<GGIssueAssigneeTypeEnumVTable.Func_Type>(typePtr);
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
