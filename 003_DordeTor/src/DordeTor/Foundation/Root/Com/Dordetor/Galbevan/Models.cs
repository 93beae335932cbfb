/*
 * Wraps six Kotlin UID objects so C# code can hold them as separate types, each holding one UID
 * string. Each class keeps a pinned handle to its Kotlin object and sends every operation across
 * through the shared CodeGen.Lib.instance lookup tree. Public constructors and Copy build the
 * Kotlin object first and then wrap it. Casts and CreateNewRef go through FromPinned, which takes
 * a fresh reference. Every wrapper owns its handle and must be disposed, after which most members
 * throw ObjectDisposedException but ToString still answers.
 */
using System;

namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan
{
	/** 
	* A type-safe wrapper around a `String` used for all filter UIDs.
	* 
	* Attributes:
	*	uidString - The string representation of the UID.
	*/
	public class AssetFilterUid : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Owns the handle to the Kotlin object. GetPinned exposes its raw pointer for type checks
		/// and for FromPinned, and OnDispose releases it.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.AssetFilterUid__Internal> pointer;
		/// <summary>
		/// Filled on the first read of UidString and then cached by Lazy&lt;T&gt;, so a value read
		/// before disposal stays readable after it.
		/// </summary>
		private readonly Lazy<string> lazyUidString;

		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}

		public string UidString => lazyUidString.Value;

		/// <summary>
		/// Every construction path ends here with an already-built internal struct: public
		/// constructors, Copy, FromPinned and FromStableRef. The struct is wrapped exactly once
		/// into pointer.
		/// </summary>
		internal AssetFilterUid(CodeGen.AssetFilterUid__Internal item)
		{
			pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.AssetFilterUid__Internal>(item);
			// Looked up once per instance and captured by the lazy getter. The getter also
			// captures item itself rather than reading pointer.Ref.
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid;
			lazyUidString = new Lazy<string>(() =>
			{
				// If the first read comes after disposal, this throws. Lazy's default thread-safe
				// mode caches that exception and rethrows it on every later read.
				if (isDisposed)
				{
					throw new ObjectDisposedException("AssetFilterUid", "Accessing disposed object");
				}
				// The Kotlin getter returns a native string handle. UnwrapStringAndDispose turns
				// it into a managed string and frees the handle in one step.
				return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UidString.Invoke(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			// Lets a disposed wrapper still be logged by using the base ToString instead of
			// calling into Kotlin with a released handle.
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}

		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// A null argument counts as castable, so TryCastFrom and CastFrom pass null through as
			// null. Any other wrapper is tested by Kotlin's runtime type check against this type's
			// Kotlin class, not by its C# type.
			return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.Type.Invoke());
		}

		public static AssetFilterUid TryCastFrom(CodeGen.KotlinWrapper other)
		{
			// For a null argument IsCastableFrom is true and FromPinned returns null, so null in
			// always gives null out here.
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		public static AssetFilterUid CastFrom(CodeGen.KotlinWrapper other)
		{
			// Keeps null apart from a failed cast: null returns null, while a non-null wrapper of
			// another Kotlin type reaches the InvalidCastException below.
			if (other == null)
			{
				return null;
			}
			AssetFilterUid result = TryCastFrom(other);
			if (result == null)
			{
				throw new InvalidCastException(string.Format("Cannot cast from {0} to AssetFilterUid", other.GetType()));
			}
			return result;
		}

		internal static AssetFilterUid FromStableRef(nint stableRef)
		{
			// Resolves the stable reference to its Kotlin object and takes that object's pinned
			// handle as it is, without CreateNewRef.
			return new AssetFilterUid(new CodeGen.AssetFilterUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}

		internal static AssetFilterUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			// A null wrapper or a zero handle gives null rather than a wrapper around nothing.
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			// Asks for a new reference instead of sharing kotlinPinned's handle. The result gets
			// its own pointer, and disposing it does not touch the source wrapper's field.
			return new AssetFilterUid(new CodeGen.AssetFilterUid__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
		}

		public AssetFilterUid CreateNewRef()
		{
			// The caller owns the returned wrapper and must dispose it separately from this one.
			return FromPinned(this);
		}

		/// <summary>
		/// The builders are static because a chained constructor call must produce the internal
		/// struct before the instance exists.
		/// </summary>
		private static CodeGen.AssetFilterUid__Internal BuildNative()
		{
			// Calls the Kotlin constructor that takes no arguments; the Kotlin side decides what
			// UID value results.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.AssetFilterUid.Invoke();
		}

		public AssetFilterUid() : this(BuildNative())
		{
		}

		private static CodeGen.AssetFilterUid__Internal BuildNative(string assetFilterUid)
		{
			// AssetFilterUid_ is the Kotlin constructor overload that takes the UID text.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.AssetFilterUid_.Invoke(assetFilterUid);
		}

		public AssetFilterUid(string assetFilterUid) : this(BuildNative(assetFilterUid))
		{
		}

		public AssetFilterUid Copy(string assetFilterUid)
		{
			// Copy, KotlinEquals, KotlinHashCode and KotlinToString all check isDisposed first
			// because each passes pointer.Ref into Kotlin.
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetFilterUid", "Accessing disposed object");
			}
			// Builds a new Kotlin object from this one and the given string, wrapped in a separate
			// instance with its own pointer that the caller must dispose.
			return new AssetFilterUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.Copy.Invoke(pointer.Ref, assetFilterUid));
		}

		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetFilterUid", "Accessing disposed object");
			}
			// Internal because it takes a raw Kotlin value rather than a wrapper; the result is
			// decided entirely by Kotlin.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.KotlinEquals.Invoke(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetFilterUid", "Accessing disposed object");
			}
			// Computed on the Kotlin side on every call; unlike UidString, nothing is cached.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.KotlinHashCode.Invoke(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetFilterUid", "Accessing disposed object");
			}
			// The native string is freed after conversion, as in UidString, but each call fetches
			// it afresh.
			return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetFilterUid.KotlinToString.Invoke(pointer.Ref));
		}
	}

	/** 
	* A type-safe wrapper around a `String` used for all permission UIDs.
	* 
	* Attributes:
	*	uidString - The string representation of the UID.
	*/
	public class AssetPermissionUid : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Handle to the Kotlin permission-UID object; it is the only thing OnDispose releases.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.AssetPermissionUid__Internal> pointer;
		private readonly Lazy<string> lazyUidString;

		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}

		public string UidString => lazyUidString.Value;

		internal AssetPermissionUid(CodeGen.AssetPermissionUid__Internal item)
		{
			pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.AssetPermissionUid__Internal>(item);
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid;
			// Same lazy pattern as AssetFilterUid: one Kotlin call on the first read, then the
			// cached string. A first read after disposal throws instead.
			lazyUidString = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("AssetPermissionUid", "Accessing disposed object");
				}
				return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UidString.Invoke(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			if (isDisposed)
			{
				// Avoids calling KotlinToString, which would throw on a disposed wrapper.
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}

		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// The type check uses assetPermissionUid.Type. A wrapper of any other UID class in
			// this namespace fails here even though each holds a single string.
			return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.Type.Invoke());
		}

		public static AssetPermissionUid TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// FromPinned takes a new reference, so the returned wrapper and other must be
				// disposed independently.
				return FromPinned(other);
			}
			return null;
		}

		public static AssetPermissionUid CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
			{
				return null;
			}
			AssetPermissionUid result = TryCastFrom(other);
			if (result == null)
			{
				// The message names the argument's C# type, which for a plain KotlinWrapper may
				// not show its Kotlin class.
				throw new InvalidCastException(string.Format("Cannot cast from {0} to AssetPermissionUid", other.GetType()));
			}
			return result;
		}

		internal static AssetPermissionUid FromStableRef(nint stableRef)
		{
			// Unlike FromPinned, no new reference is made; the handle from GetObjectFromStableRef
			// becomes this wrapper's own.
			return new AssetPermissionUid(new CodeGen.AssetPermissionUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}

		internal static AssetPermissionUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			// Non-null, non-zero input always yields a new wrapper here. The Kotlin type is not
			// checked, so the callers inside this class test castability first.
			return new AssetPermissionUid(new CodeGen.AssetPermissionUid__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
		}

		public AssetPermissionUid CreateNewRef()
		{
			return FromPinned(this);
		}

		private static CodeGen.AssetPermissionUid__Internal BuildNative()
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.AssetPermissionUid.Invoke();
		}

		public AssetPermissionUid() : this(BuildNative())
		{
		}

		private static CodeGen.AssetPermissionUid__Internal BuildNative(string assetPermissionUid)
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.AssetPermissionUid_.Invoke(assetPermissionUid);
		}

		/// <summary>
		/// The string goes straight to the Kotlin constructor; this code does no checking of null
		/// or empty values.
		/// </summary>
		public AssetPermissionUid(string assetPermissionUid) : this(BuildNative(assetPermissionUid))
		{
		}

		public AssetPermissionUid Copy(string assetPermissionUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetPermissionUid", "Accessing disposed object");
			}
			// Returns a new wrapper around the Kotlin result; the receiver keeps its own pointer
			// and cached UidString.
			return new AssetPermissionUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.Copy.Invoke(pointer.Ref, assetPermissionUid));
		}

		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetPermissionUid", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.KotlinEquals.Invoke(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetPermissionUid", "Accessing disposed object");
			}
			// Throws on a disposed wrapper rather than returning a hash for a released handle.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.KotlinHashCode.Invoke(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetPermissionUid", "Accessing disposed object");
			}
			return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetPermissionUid.KotlinToString.Invoke(pointer.Ref));
		}
	}

	/** 
	* A type-safe wrapper around a `String` used for all status step set UIDs.
	* 
	* Attributes:
	*	uidString - The string representation of the UID.
	*/
	public class AssetStatusStepSetUid : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Handle for the status-step-set UID; GetPinned returns its raw pointer for IsCastableFrom
		/// and FromPinned on other classes.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.AssetStatusStepSetUid__Internal> pointer;
		private readonly Lazy<string> lazyUidString;

		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}

		public string UidString => lazyUidString.Value;

		internal AssetStatusStepSetUid(CodeGen.AssetStatusStepSetUid__Internal item)
		{
			pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.AssetStatusStepSetUid__Internal>(item);
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid;
			// The closure reads isDisposed when it runs, not when it is built, so disposal between
			// construction and first read is caught.
			lazyUidString = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("AssetStatusStepSetUid", "Accessing disposed object");
				}
				// item is the struct passed to the constructor, which is also what pointer wraps,
				// so both refer to the same Kotlin object.
				return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UidString.Invoke(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}

		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// Null short-circuits before other.GetPinned is reached, which avoids a null
			// dereference.
			return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.Type.Invoke());
		}

		public static AssetStatusStepSetUid TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		public static AssetStatusStepSetUid CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
			{
				// With this early return, the InvalidCastException is raised only for a non-null
				// argument that TryCastFrom rejects.
				return null;
			}
			AssetStatusStepSetUid result = TryCastFrom(other);
			if (result == null)
			{
				throw new InvalidCastException(string.Format("Cannot cast from {0} to AssetStatusStepSetUid", other.GetType()));
			}
			return result;
		}

		internal static AssetStatusStepSetUid FromStableRef(nint stableRef)
		{
			return new AssetStatusStepSetUid(new CodeGen.AssetStatusStepSetUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}

		internal static AssetStatusStepSetUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			// The new reference comes from the source wrapper's pinned pointer; a zero pointer is
			// already filtered out above.
			return new AssetStatusStepSetUid(new CodeGen.AssetStatusStepSetUid__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
		}

		public AssetStatusStepSetUid CreateNewRef()
		{
			// Gives a second owner of the same Kotlin object, for example to keep one after
			// disposing this wrapper.
			return FromPinned(this);
		}

		private static CodeGen.AssetStatusStepSetUid__Internal BuildNative()
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.AssetStatusStepSetUid.Invoke();
		}

		public AssetStatusStepSetUid() : this(BuildNative())
		{
		}

		private static CodeGen.AssetStatusStepSetUid__Internal BuildNative(string assetStatusStepSetUid)
		{
			// Delegates to the Kotlin overload taking the step-set UID text.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.AssetStatusStepSetUid_.Invoke(assetStatusStepSetUid);
		}

		public AssetStatusStepSetUid(string assetStatusStepSetUid) : this(BuildNative(assetStatusStepSetUid))
		{
		}

		public AssetStatusStepSetUid Copy(string assetStatusStepSetUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusStepSetUid", "Accessing disposed object");
			}
			// Disposal is checked before pointer.Ref is read, because the Kotlin call needs a live
			// handle.
			return new AssetStatusStepSetUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.Copy.Invoke(pointer.Ref, assetStatusStepSetUid));
		}

		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusStepSetUid", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.KotlinEquals.Invoke(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusStepSetUid", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.KotlinHashCode.Invoke(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusStepSetUid", "Accessing disposed object");
			}
			// Same conversion and freeing as UidString, without caching.
			return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusStepSetUid.KotlinToString.Invoke(pointer.Ref));
		}
	}

	/** 
	* A type-safe wrapper around a `String` used for all status UIDs.
	* 
	* Attributes:
	*	uidString - The string representation of the UID.
	*/
	public class AssetStatusUid : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Handle for the status UID; readonly, so it never points elsewhere after construction and
		/// is released only through OnDispose.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.AssetStatusUid__Internal> pointer;
		private readonly Lazy<string> lazyUidString;

		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}

		public string UidString => lazyUidString.Value;

		internal AssetStatusUid(CodeGen.AssetStatusUid__Internal item)
		{
			pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.AssetStatusUid__Internal>(item);
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid;
			// Thread-safe by Lazy<T>'s default mode: concurrent first reads make one Kotlin call
			// and share its result.
			lazyUidString = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("AssetStatusUid", "Accessing disposed object");
				}
				return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UidString.Invoke(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			if (isDisposed)
			{
				// Prefixes the base text so logs show that the object can no longer reach Kotlin.
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}

		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// Castability follows the Kotlin object's runtime class, so any wrapper whose handle
			// points to a status-UID object passes.
			return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.Type.Invoke());
		}

		public static AssetStatusUid TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// The cast result is a new wrapper, not other itself, so other stays valid and
				// separately owned.
				return FromPinned(other);
			}
			return null;
		}

		public static AssetStatusUid CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
			{
				return null;
			}
			AssetStatusUid result = TryCastFrom(other);
			if (result == null)
			{
				throw new InvalidCastException(string.Format("Cannot cast from {0} to AssetStatusUid", other.GetType()));
			}
			return result;
		}

		internal static AssetStatusUid FromStableRef(nint stableRef)
		{
			// Used where Kotlin hands back a stable reference instead of a pinned struct.
			return new AssetStatusUid(new CodeGen.AssetStatusUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}

		internal static AssetStatusUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			// Builds the internal struct around the new handle, then runs the common constructor.
			return new AssetStatusUid(new CodeGen.AssetStatusUid__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
		}

		public AssetStatusUid CreateNewRef()
		{
			return FromPinned(this);
		}

		private static CodeGen.AssetStatusUid__Internal BuildNative()
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.AssetStatusUid.Invoke();
		}

		/// <summary>
		/// A wrapper from this constructor holds whatever UID the Kotlin no-argument constructor
		/// sets.
		/// </summary>
		public AssetStatusUid() : this(BuildNative())
		{
		}

		private static CodeGen.AssetStatusUid__Internal BuildNative(string assetStatusUid)
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.AssetStatusUid_.Invoke(assetStatusUid);
		}

		public AssetStatusUid(string assetStatusUid) : this(BuildNative(assetStatusUid))
		{
		}

		public AssetStatusUid Copy(string assetStatusUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusUid", "Accessing disposed object");
			}
			// The new string becomes the copy's UID; the result must be disposed on its own.
			return new AssetStatusUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.Copy.Invoke(pointer.Ref, assetStatusUid));
		}

		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusUid", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.KotlinEquals.Invoke(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusUid", "Accessing disposed object");
			}
			// Matches KotlinEquals only as far as the Kotlin side defines both.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.KotlinHashCode.Invoke(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetStatusUid", "Accessing disposed object");
			}
			return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetStatusUid.KotlinToString.Invoke(pointer.Ref));
		}
	}

	/** 
	* A type-safe wrapper around a `String` used for all asset UIDs.
	* 
	* Attributes:
	*	uidString - The string representation of the UID.
	*/
	public class AssetUid : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Handle for the asset UID; the class is otherwise identical in shape to the other five.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.AssetUid__Internal> pointer;
		private readonly Lazy<string> lazyUidString;

		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}

		public string UidString => lazyUidString.Value;

		internal AssetUid(CodeGen.AssetUid__Internal item)
		{
			pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.AssetUid__Internal>(item);
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid;
			// A later read returns the cached string without touching pointer, even after
			// OnDispose has run.
			lazyUidString = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("AssetUid", "Accessing disposed object");
				}
				return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UidString.Invoke(item));
			});
		}

		protected override void OnDispose()
		{
			pointer?.Dispose();
		}

		public override string ToString()
		{
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			// Live wrappers show the Kotlin toString text, which can differ from UidString.
			return KotlinToString();
		}

		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// Kotlin's runtime check decides the result, not C# type tests on the wrapper.
			return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.Type.Invoke());
		}

		public static AssetUid TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				return FromPinned(other);
			}
			return null;
		}

		public static AssetUid CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
			{
				return null;
			}
			AssetUid result = TryCastFrom(other);
			if (result == null)
			{
				// Reached only when other is non-null and either fails the Kotlin type check or
				// has a zero handle.
				throw new InvalidCastException(string.Format("Cannot cast from {0} to AssetUid", other.GetType()));
			}
			return result;
		}

		internal static AssetUid FromStableRef(nint stableRef)
		{
			return new AssetUid(new CodeGen.AssetUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}

		internal static AssetUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			// The internal struct holds only the new pinned handle; everything else is read later
			// through Kotlin calls.
			return new AssetUid(new CodeGen.AssetUid__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
		}

		public AssetUid CreateNewRef()
		{
			return FromPinned(this);
		}

		private static CodeGen.AssetUid__Internal BuildNative()
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.AssetUid.Invoke();
		}

		public AssetUid() : this(BuildNative())
		{
		}

		private static CodeGen.AssetUid__Internal BuildNative(string assetUid)
		{
			// AssetUid_ is the single-string overload, kept apart from the no-argument AssetUid
			// call above.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.AssetUid_.Invoke(assetUid);
		}

		public AssetUid(string assetUid) : this(BuildNative(assetUid))
		{
		}

		public AssetUid Copy(string assetUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetUid", "Accessing disposed object");
			}
			// Creates a separate Kotlin object; disposing this wrapper later does not dispose the
			// copy.
			return new AssetUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.Copy.Invoke(pointer.Ref, assetUid));
		}

		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetUid", "Accessing disposed object");
			}
			// Passes the raw Kotlin value of the other side as given; no disposed check is
			// possible on it here.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.KotlinEquals.Invoke(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetUid", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.KotlinHashCode.Invoke(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("AssetUid", "Accessing disposed object");
			}
			return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.assetUid.KotlinToString.Invoke(pointer.Ref));
		}
	}

	/** 
	* A type-safe wrapper around a `String` used for all binary UIDs.
	* 
	* Attributes:
	*	uidString - The string representation of the UID.
	*/
	public class BinaryUid : CodeGen.KotlinWrapper
	{
		/// <summary>
		/// Handle for the binary UID; disposing releases it, and later Kotlin-bound calls throw
		/// ObjectDisposedException.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.BinaryUid__Internal> pointer;
		private readonly Lazy<string> lazyUidString;

		internal override nint GetPinned()
		{
			return pointer.Pinned;
		}

		public string UidString => lazyUidString.Value;

		internal BinaryUid(CodeGen.BinaryUid__Internal item)
		{
			pointer = CodeGen.PinnedExtensions.Wrap<CodeGen.BinaryUid__Internal>(item);
			var model = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid;
			// Only UidString is lazy; every other Kotlin read on this class makes a fresh call.
			lazyUidString = new Lazy<string>(() =>
			{
				if (isDisposed)
				{
					throw new ObjectDisposedException("BinaryUid", "Accessing disposed object");
				}
				return CodeGen.StringExtensions.UnwrapStringAndDispose(model.Get_UidString.Invoke(item));
			});
		}

		protected override void OnDispose()
		{
			// After this runs, isDisposed guards every member that would pass pointer.Ref to
			// Kotlin.
			pointer?.Dispose();
		}

		public override string ToString()
		{
			if (isDisposed)
			{
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}

		public static bool IsCastableFrom(CodeGen.KotlinWrapper other)
		{
			// A non-null wrapper of another UID class returns false here, so TryCastFrom gives
			// null and CastFrom throws.
			return other == null || CodeGen.Lib.instance.IsInstance.Invoke(other.GetPinned(), CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.Type.Invoke());
		}

		public static BinaryUid TryCastFrom(CodeGen.KotlinWrapper other)
		{
			if (IsCastableFrom(other))
			{
				// FromPinned is reached only after the type check passes or for null.
				return FromPinned(other);
			}
			return null;
		}

		public static BinaryUid CastFrom(CodeGen.KotlinWrapper other)
		{
			if (other == null)
			{
				return null;
			}
			BinaryUid result = TryCastFrom(other);
			if (result == null)
			{
				throw new InvalidCastException(string.Format("Cannot cast from {0} to BinaryUid", other.GetType()));
			}
			return result;
		}

		internal static BinaryUid FromStableRef(nint stableRef)
		{
			// Takes over the resolved handle rather than adding a reference, unlike FromPinned
			// just below.
			return new BinaryUid(new CodeGen.BinaryUid__Internal { pinned = CodeGen.Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}

		internal static BinaryUid FromPinned(CodeGen.IKotlinPinned kotlinPinned)
		{
			if (kotlinPinned == null || kotlinPinned.Pinned == IntPtr.Zero)
			{
				return null;
			}
			// Gives the binary UID its own reference, so its lifetime is independent of the
			// wrapper it was cast from.
			return new BinaryUid(new CodeGen.BinaryUid__Internal { pinned = CodeGen.PinnedExtensions.CreateNewRef(kotlinPinned) });
		}

		public BinaryUid CreateNewRef()
		{
			return FromPinned(this);
		}

		private static CodeGen.BinaryUid__Internal BuildNative()
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.BinaryUid.Invoke();
		}

		public BinaryUid() : this(BuildNative())
		{
		}

		private static CodeGen.BinaryUid__Internal BuildNative(string binaryUid)
		{
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.BinaryUid_.Invoke(binaryUid);
		}

		/// <summary>
		/// Chains through the static builder so the Kotlin object exists before the wrapper's
		/// pointer is set.
		/// </summary>
		public BinaryUid(string binaryUid) : this(BuildNative(binaryUid))
		{
		}

		public BinaryUid Copy(string binaryUid)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("BinaryUid", "Accessing disposed object");
			}
			// The copy is built from this object's handle plus the new string, then wrapped with
			// its own pointer.
			return new BinaryUid(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.Copy.Invoke(pointer.Ref, binaryUid));
		}

		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other)
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("BinaryUid", "Accessing disposed object");
			}
			// Kotlin decides equality; the C# wrapper identity plays no part.
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.KotlinEquals.Invoke(pointer.Ref, other);
		}

		public int KotlinHashCode()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("BinaryUid", "Accessing disposed object");
			}
			return CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.KotlinHashCode.Invoke(pointer.Ref);
		}

		public string KotlinToString()
		{
			if (isDisposed)
			{
				throw new ObjectDisposedException("BinaryUid", "Accessing disposed object");
			}
			// Converts and frees the native string on each call, like UidString but uncached.
			return CodeGen.StringExtensions.UnwrapStringAndDispose(CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.binaryUid.KotlinToString.Invoke(pointer.Ref));
		}
	}
}
