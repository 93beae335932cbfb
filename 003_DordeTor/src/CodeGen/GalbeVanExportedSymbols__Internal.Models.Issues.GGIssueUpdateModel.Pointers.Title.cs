/*
* This file is generated.
*/
using System;
using System.CodeDom.Compiler;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;

#pragma warning disable CS0108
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
                                    internal partial struct GGIssueUpdateModelVTable
                                    {
                                        internal partial struct TitleVTable
                                        {
                                            /// <summary>
                                            /// Within this declaration, each IntPtr field takes the
                                            /// next pointer-sized slot. typePtr comes first, and
                                            /// the order of the lines below fixes which native
                                            /// function each slot must point at.
                                            /// </summary>
                                            private IntPtr typePtr;
                                            /// <summary>
                                            /// Points to the function that builds a title update.
                                            /// It follows typePtr and comes before the two reading
                                            /// slots, get_TitlePtr and get_UidPtr.
                                            /// </summary>
                                            private IntPtr titlePtr;
                                            private IntPtr get_TitlePtr;
                                            private IntPtr get_UidPtr;
                                            /// <summary>
                                            /// component1 and component2 sit between get_UidPtr and
                                            /// copyPtr. Removing or reordering either would shift
                                            /// copyPtr and every field after it by IntPtr.Size.
                                            /// </summary>
                                            private IntPtr component1;
                                            private IntPtr component2;
                                            /// <summary>
                                            /// The last four fields keep the copy, equals, hash
                                            /// code, to-string order used by the other update-model
                                            /// tables in this namespace.
                                            /// </summary>
                                            private IntPtr copyPtr;
                                            private IntPtr equalsPtr;
                                            private IntPtr hashCodePtr;
                                            /// <summary>
                                            /// Comes last in this declaration. A field inserted
                                            /// above it would move it, along with every field
                                            /// between the insertion point and here.
                                            /// </summary>
                                            private IntPtr toStringPtr;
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
#pragma warning restore CS0108
