/*
 * Exposes native getter functions, one per HTTP status name, as callable .NET delegates. Each
 * nested struct under HttpStatusCodeVTable keeps a raw function address in its private getPtr
 * field. Its Get property turns that address into a Cdecl delegate through
 * Marshal.GetDelegateForFunctionPointer each time the property is read. Invoking that delegate
 * runs the native function with no arguments and hands back a NetworkHttpStatusCode__Internal
 * value. The shown members of each struct touch only that struct's own getPtr, and the one
 * ordering rule is that getPtr must hold a valid function address before Get is read and invoked.
 */
namespace CodeGen
{
  using System;
  using System.Runtime.InteropServices;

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
              internal partial struct NetworkNamespace
              {
                internal partial struct HttpStatusCodeVTable
                {
                  internal partial struct MovedPermanentlyNamespace
                  {
                    /// <summary>
                    /// Reads this.getPtr and wraps it on every access; nothing is cached here, so
                    /// code that calls the function in a loop can keep the returned delegate and
                    /// invoke it repeatedly instead of re-reading Get.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.MovedPermanentlyNamespace.Func_Get Get
                    {
                      get
                      {
                        // If getPtr is IntPtr.Zero, as it is in
                        // default(MovedPermanentlyNamespace),
                        // Marshal.GetDelegateForFunctionPointer throws ArgumentNullException and
                        // no native code runs.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.MovedPermanentlyNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Cdecl means the caller cleans the stack after the call, and this must agree
                    /// with how the native function was built. On 32-bit x86 a mismatch leaves the
                    /// stack unbalanced, while 64-bit platforms use their single native convention
                    /// either way.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct FoundNamespace
                  {
                    /// <summary>
                    /// Private and not assigned in these members, so its value can only come from
                    /// code inside this struct or from the struct's memory being filled as a whole,
                    /// for example by copying a native block into it.
                    /// </summary>
                    private IntPtr getPtr;

                    /// <summary>
                    /// As long as getPtr is unchanged, every read gives a delegate bound to the
                    /// same address. Because the struct is a value type, a copy carries the same
                    /// pointer and calls the same native function.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.FoundNamespace.Func_Get Get
                    {
                      get
                      {
                        // The type argument must be FoundNamespace.Func_Get. Delegate types with
                        // identical signatures are still distinct types, so using a sibling
                        // struct's Func_Get here would not match the property's declared type.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.FoundNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Takes no parameters and returns NetworkHttpStatusCode__Internal by value, so
                    /// the native target must take no arguments and return data laid out exactly
                    /// like that type. A mismatch is not detected and corrupts the result or the
                    /// stack.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct SeeOtherNamespace
                  {
                    /// <summary>
                    /// Holds a native address, not a managed reference, so the garbage collector
                    /// neither tracks nor keeps alive whatever it points to.
                    /// </summary>
                    private IntPtr getPtr;

                    /// <summary>
                    /// Although declared public, this accessor is reachable only inside the
                    /// assembly, because every enclosing struct is internal.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.SeeOtherNamespace.Func_Get Get
                    {
                      get
                      {
                        // Trace: with getPtr set to a native function's address, var f = s.Get;
                        // var code = f(); first builds the wrapper here, and only the second
                        // statement runs native code and copies its return value back.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.SeeOtherNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Nesting the delegate inside SeeOtherNamespace lets the name Func_Get repeat
                    /// in every sibling struct without clashing.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct NotModifiedNamespace
                  {
                    /// <summary>
                    /// IntPtr is 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, so
                    /// whatever fills this field must write an address of the process's own width.
                    /// </summary>
                    private IntPtr getPtr;

                    /// <summary>
                    /// Reading Get does not call the native function; only invoking the returned
                    /// delegate does, so the read itself has no native side effects beyond building
                    /// the wrapper.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.NotModifiedNamespace.Func_Get Get
                    {
                      get
                      {
                        // The wrapper does not own the native code. If the module holding that
                        // code is unloaded, calling a delegate obtained earlier leads to a native
                        // crash or undefined behaviour rather than a managed exception.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.NotModifiedNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// This attribute tells the marshaler which convention to use when the delegate
                    /// is invoked. Without it the platform default would apply, which on 32-bit
                    /// Windows is StdCall rather than Cdecl.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct UseProxyNamespace
                  {
                    /// <summary>
                    /// Assigning this field after a delegate was obtained does not redirect that
                    /// delegate; it keeps the address that was read when Get ran.
                    /// </summary>
                    private IntPtr getPtr;

                    /// <summary>
                    /// Read-only property with no setter: changing which function runs means
                    /// changing getPtr, not the property.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UseProxyNamespace.Func_Get Get
                    {
                      get
                      {
                        // Reading an aligned native-sized field such as IntPtr is atomic, so a
                        // concurrent writer cannot leave this read with half of an old address and
                        // half of a new one.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UseProxyNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Marshal.GetDelegateForFunctionPointer rejects generic delegate types, so a
                    /// dedicated non-generic delegate is needed here rather than something like
                    /// Func&lt;T&gt;.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct TemporaryRedirectNamespace
                  {
                    /// <summary>
                    /// A new or default instance holds IntPtr.Zero here until something fills it,
                    /// and reading Get before that throws.
                    /// </summary>
                    private IntPtr getPtr;

                    /// <summary>
                    /// The status value comes from the native function on each invocation; nothing
                    /// in this struct stores or caches that result.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.TemporaryRedirectNamespace.Func_Get Get
                    {
                      get
                      {
                        // The marshaler builds the managed-to-native call from the Invoke
                        // signature of Func_Get together with its UnmanagedFunctionPointer
                        // attribute, so both shape how this delegate behaves when called.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.TemporaryRedirectNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// With no parameters, nothing is marshaled on the way in; the only conversion
                    /// is turning the native return value into NetworkHttpStatusCode__Internal.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct PermanentRedirectNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Example: for a PermanentRedirectNamespace value p whose getPtr holds a valid
                    /// address, p.Get() reads this property, receives the wrapper and invokes it in
                    /// one expression, so the conversion and the native call both happen on every
                    /// evaluation.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PermanentRedirectNamespace.Func_Get Get
                    {
                      get
                      {
                        // When this property is read through a readonly field or an in parameter,
                        // C# reads from a defensive copy of the struct. The getter only reads
                        // getPtr, so the copy yields the same delegate target.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PermanentRedirectNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Invoking the delegate moves the thread from managed into native code for the
                    /// call, and the garbage collector may run while the native function executes.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct BadRequestNamespace
                  {
                    /// <summary>
                    /// Like every sibling field, this one is read only by the Get property that
                    /// follows.
                    /// </summary>
                    private IntPtr getPtr;

                    /// <summary>
                    /// Each struct exposes its own Get rather than sharing one, so callers pick the
                    /// status by choosing the struct, for example BadRequestNamespace instead of
                    /// NotFoundNamespace.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.BadRequestNamespace.Func_Get Get
                    {
                      get
                      {
                        // With getPtr zero this line throws before any wrapper exists, so callers
                        // that cannot guarantee a filled struct can compare getPtr against
                        // IntPtr.Zero before reading Get.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.BadRequestNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// The delegate holds no state of its own, so the same instance can be invoked
                    /// from several threads. Whether that is sound depends only on the native
                    /// function behind it.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct UnauthorizedNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// No argument checks happen here; the only runtime check is the null check
                    /// inside Marshal, and a nonzero but wrong address is accepted and fails only
                    /// when invoked.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UnauthorizedNamespace.Func_Get Get
                    {
                      get
                      {
                        // The generic overload infers the delegate's signature from the type
                        // argument, so no cast from Delegate is needed on the result.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UnauthorizedNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// If the native function blocks, the managed caller blocks with it; the
                    /// delegate adds no timeout or cancellation.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct PaymentRequiredNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Returns the wrapper itself rather than its result, so code such as var g =
                    /// x.Get; can defer the native call until later.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PaymentRequiredNamespace.Func_Get Get
                    {
                      get
                      {
                        // This reads the current value of getPtr at the moment of the call, so
                        // filling the field must happen before this line runs, not merely before
                        // the struct is created.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PaymentRequiredNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Return marshaling happens after the native call finishes, so the
                    /// NetworkHttpStatusCode__Internal value the caller receives is a managed copy
                    /// rather than a view of native memory.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct ForbiddenNamespace
                  {
                    /// <summary>
                    /// Storing an address here does not check that it points to a function; the
                    /// first sign of a bad value comes when the delegate is invoked.
                    /// </summary>
                    private IntPtr getPtr;

                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ForbiddenNamespace.Func_Get Get
                    {
                      get
                      {
                        // Because the delegate type is fixed at compile time, changing the native
                        // signature requires changing ForbiddenNamespace.Func_Get as well as every
                        // caller that invokes it.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ForbiddenNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// The return type is tied to NetworkHttpStatusCode__Internal; changing that
                    /// type's layout changes what this delegate expects the native side to return.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct NotFoundNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Example: with getPtr zero, reading NotFoundNamespace.Get throws
                    /// ArgumentNullException; once getPtr holds a matching function's address, the
                    /// same read returns a callable wrapper.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.NotFoundNamespace.Func_Get Get
                    {
                      get
                      {
                        // Passing this.getPtr by value means later writes to the field cannot
                        // affect the wrapper created here.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.NotFoundNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct MethodNotAllowedNamespace
                  {
                    /// <summary>
                    /// Kept private so that only code inside this struct can set the address.
                    /// </summary>
                    private IntPtr getPtr;

                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.MethodNotAllowedNamespace.Func_Get Get
                    {
                      get
                      {
                        // Each sibling struct repeats this exact pattern with its own delegate
                        // type; editing one getter does not change the others.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.MethodNotAllowedNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Keep the Cdecl attribute identical across sibling delegates when their
                    /// native functions are built the same way, since the attribute is read per
                    /// delegate type.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct NotAcceptableNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Reading this property twice in one expression, as in x.Get() == x.Get(),
                    /// calls the native function twice and wraps the pointer twice.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.NotAcceptableNamespace.Func_Get Get
                    {
                      get
                      {
                        // If the field holds an address from another process or a freed module,
                        // this line still succeeds; only the later invocation fails.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.NotAcceptableNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct ProxyAuthenticationRequiredNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// The property type names ProxyAuthenticationRequiredNamespace.Func_Get, so
                    /// callers can store the result only in a variable of that exact delegate type
                    /// or a base type such as Delegate.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ProxyAuthenticationRequiredNamespace.Func_Get Get
                    {
                      get
                      {
                        // Marshal does not validate the address against the delegate's signature;
                        // it only wraps it.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ProxyAuthenticationRequiredNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Being internal, this delegate type cannot appear in public signatures
                    /// outside the assembly, which keeps the native binding hidden from external
                    /// callers.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct RequestTimeoutNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Example: holding var get = r.Get; once and then calling get() ten times
                    /// performs one conversion and ten native calls, while r.Get() ten times
                    /// performs ten of each.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.RequestTimeoutNamespace.Func_Get Get
                    {
                      get
                      {
                        // The conversion runs on the calling thread and needs no lock, because it
                        // reads only this struct's own field.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.RequestTimeoutNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct ConflictNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// A default ConflictNamespace throws here on first read, so filling getPtr is
                    /// a precondition for using this property.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ConflictNamespace.Func_Get Get
                    {
                      get
                      {
                        // The result is typed as ConflictNamespace.Func_Get, so calling it needs
                        // no further cast or reflection.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ConflictNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct GoneNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Returns a delegate whose target stays fixed for its lifetime, even if
                    /// GoneNamespace.getPtr is later set to another address.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.GoneNamespace.Func_Get Get
                    {
                      get
                      {
                        // The same null-pointer rule applies: IntPtr.Zero in getPtr makes this
                        // line throw ArgumentNullException.
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.GoneNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct LengthRequiredNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// The name Get refers to the property; the native function runs only when the
                    /// result is invoked, as in LengthRequiredNamespace value l, l.Get().
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.LengthRequiredNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.LengthRequiredNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct PreconditionFailedNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Reading through a boxed copy of the struct also works, since the getter
                    /// reads only the copy's own getPtr.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PreconditionFailedNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PreconditionFailedNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct PayloadTooLargeNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Like its siblings, this property does no work other than wrapping the
                    /// pointer, so any validation belongs to whoever fills getPtr.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PayloadTooLargeNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PayloadTooLargeNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct URITooLongNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Example: a URITooLongNamespace copied into a local and then read through Get
                    /// reaches the same native function as the original, because the copy carries
                    /// the same address.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.URITooLongNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.URITooLongNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct UnsupportedMediaTypeNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Replacing getPtr between two reads makes the second read wrap the new
                    /// address, while delegates from the first read keep calling the old one.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UnsupportedMediaTypeNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UnsupportedMediaTypeNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct RangeNotSatisfiableNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// The delegate type carries both the signature and the calling convention, so
                    /// the pointer read here needs nothing else to become callable.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.RangeNotSatisfiableNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.RangeNotSatisfiableNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct ExpectationFailedNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// The native call happens on the invoking thread with no marshaling back to
                    /// any other thread or context.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ExpectationFailedNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.ExpectationFailedNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct IAmATeapotNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// A caller that needs the status value reads this property and invokes its
                    /// result; neither step is skipped by any shortcut in this struct.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.IAmATeapotNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.IAmATeapotNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct MisdirectedRequestNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Each read performs a fresh conversion in this code, so very hot paths should
                    /// keep the delegate rather than reading Get each time.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.MisdirectedRequestNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.MisdirectedRequestNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct UnprocessableEntityNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Reading Get on a filled struct never calls native code; invoking the result
                    /// does, and that is where any native failure surfaces.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UnprocessableEntityNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UnprocessableEntityNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct LockedNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Like the other getters, this reads only LockedNamespace.getPtr and does not
                    /// touch any sibling struct.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.LockedNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.LockedNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct FailedDependencyNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// Example: f = d.Get; f(); f(); makes one conversion and two native calls,
                    /// each returning its own NetworkHttpStatusCode__Internal value.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.FailedDependencyNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.FailedDependencyNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct UpgradeRequiredNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// The returned delegate is a managed object; dropping all references to it
                    /// lets the garbage collector reclaim the wrapper without affecting the native
                    /// function.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UpgradeRequiredNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.UpgradeRequiredNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct PreconditionRequiredNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// If getPtr was filled from native memory of the wrong width, the address read
                    /// here is wrong and the failure shows up only when the delegate is invoked.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PreconditionRequiredNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.PreconditionRequiredNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
                  }

                  internal partial struct TooManyRequestsNamespace
                  {
                    private IntPtr getPtr;

                    /// <summary>
                    /// The last getter follows the same rules as all the others: getPtr must be
                    /// nonzero and must point to a parameterless Cdecl function returning
                    /// NetworkHttpStatusCode__Internal.
                    /// </summary>
                    public CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.TooManyRequestsNamespace.Func_Get Get
                    {
                      get
                      {
                        return Marshal.GetDelegateForFunctionPointer<CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable.TooManyRequestsNamespace.Func_Get>(this.getPtr);
                      }
                    }

                    /// <summary>
                    /// Invoking this delegate repeatedly asks the native side for the value again
                    /// each time; nothing in this struct reuses an earlier result.
                    /// </summary>
                    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
                    internal delegate CodeGen.NetworkHttpStatusCode__Internal Func_Get();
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
