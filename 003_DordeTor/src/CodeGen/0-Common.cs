using System.Diagnostics.CodeAnalysis;
using com.dordetor.foundation2;
using Kotlin;
using Kotlin.Native;
using Kotlin.Native.Interop.Runtime;
using Kotlin.Wasm.Interop.Runtime;

namespace CodeGen
{
}
