/*
 * Maps three native Cdecl entry points for meeting topic parsing onto delegates: a type query, an
 * instance getter and a converter from HTTP response data to a topic model. Instance takes no
 * arguments and returns the parser handle that TopicModelFrom needs as its thiz. So the order is
 * Instance first, then TopicModelFrom with that handle and the response data.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using static CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace;

namespace CodeGen
{
    internal unsafe partial struct GalbeVanExportedSymbols__Internal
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
                                internal partial struct MeetingNamespace
                                {
                                    internal struct MeetingTopicParsingVTable {
                                        /// <summary>
                                        /// Under the default sequential struct layout, the three
                                        /// pointers sit in declaration order, and each property
                                        /// reads the slot at its field's offset. Reordering the
                                        /// fields changes which native function a property calls.
                                        /// </summary>
                                        private IntPtr typePtr;
                                        private IntPtr instancePtr;
                                        private IntPtr topicModelFromPtr;
                                        public Func_Type Type => Marshal.GetDelegateForFunctionPointer<Func_Type>(typePtr);
                                        public Func_Instance Instance => Marshal.GetDelegateForFunctionPointer<Func_Instance>(instancePtr);
                                        public Func_TopicModelFrom TopicModelFrom => Marshal.GetDelegateForFunctionPointer<Func_TopicModelFrom>(topicModelFromPtr);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingTopicParsing__Internal Func_Instance();
                                        /// <summary>
                                        /// Returns a topic model handle built from the response,
                                        /// which is passed by value as its own handle struct.
                                        /// </summary>
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate ModelsMeetingMeetingTopicModel__Internal Func_TopicModelFrom(ModelsMeetingMeetingTopicParsing__Internal thiz, NetworkHTTPResponseData__Internal responseData);
                                        [UnmanagedFunctionPointer(CallingConvention.Cdecl)] internal delegate IntPtr Func_Type();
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
