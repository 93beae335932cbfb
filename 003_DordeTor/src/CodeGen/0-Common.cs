using System.Diagnostics.CodeAnalysis;

namespace CodeGen
{
}
