/*
 * Presents a native submittal package object to managed code as a read-only model. The constructor
 * only stores a handle, and each property calls its native getter the first time it is read,
 * converts the result into strings, lists or nested wrappers, and caches it in a Lazy. Nested
 * wrappers built this way belong to this instance, so OnDispose releases the handle and then
 * disposes whichever of them were created. New instances come either from the public constructor
 * and Copy, which marshal managed arguments into native lists and refs, or from the cast and
 * FromPinned helpers, which take a fresh reference to an existing object. A property read for the
 * first time after disposal throws ObjectDisposedException, while a value already cached keeps
 * being returned.
 */
namespace DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal {
	using CodeGen;
	using System;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Collections.Immutable;

	
	public class SubmittalPackageModel: CodeGen.KotlinWrapper {
		/// <summary>
		/// Owned reference to the native object; GetPinned exposes its raw address for calls such
		/// as IsInstance, and OnDispose releases it.
		/// </summary>
		internal readonly CodeGen.KotlinRef<CodeGen.ModelsSubmittalSubmittalPackageModel__Internal> pointer;
		
		/// <summary>
		/// One Lazy per property: each runs its native getter at most once and caches the converted
		/// result, so repeated reads make no further native calls. With the default Lazy mode an
		/// exception from the first read, including ObjectDisposedException, is cached and rethrown
		/// on every later read.
		/// </summary>
		private readonly System.Lazy<System.Collections.Immutable.ImmutableList<string>> lazyBallInCourt;
		private readonly System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate> lazyDueDate;
		private readonly System.Lazy<System.Collections.Immutable.ImmutableList<SubmittalFile>> lazyFiles;
		private readonly System.Lazy<System.Collections.Immutable.ImmutableList<SubmittalItemModel>> lazyItems;
		private readonly System.Lazy<string> lazyManager;
		private readonly System.Lazy<string> lazyName;
		private readonly System.Lazy<string> lazyNum;
		private readonly System.Lazy<System.Collections.Immutable.ImmutableList<SubmittalReviewer>> lazyReviewers;
		private readonly System.Lazy<bool> lazyShouldDisplayReviewers;
		private readonly System.Lazy<SubmittalSpecSection> lazySpecSection;
		private readonly System.Lazy<SubmittalStatus> lazyStatus;
		private readonly System.Lazy<string> lazySubmitter;
		private readonly System.Lazy<string> lazyUid;
		private readonly System.Lazy<int> lazyVersion;
		private readonly System.Lazy<System.Collections.Immutable.ImmutableList<string>> lazyWatchers;
	
		internal override nint GetPinned() {
			return this.pointer.Pinned;
		}

		/// <summary>
		/// The properties only forward to the Lazy fields; all fetching and conversion happens in
		/// the factories set up in the constructor.
		/// </summary>
		public System.Collections.Immutable.ImmutableList<string> BallInCourt { get { return lazyBallInCourt.Value; } }
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate DueDate { get { return lazyDueDate.Value; } }
		public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalFile> Files { get { return lazyFiles.Value; } }
		public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalItemModel> Items { get { return lazyItems.Value; } }
		public string Manager { get { return lazyManager.Value; } }
		public string Name { get { return lazyName.Value; } }
		public string Num { get { return lazyNum.Value; } }
		public System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalReviewer> Reviewers { get { return lazyReviewers.Value; } }
		public bool ShouldDisplayReviewers { get { return lazyShouldDisplayReviewers.Value; } }
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalSpecSection SpecSection { get { return lazySpecSection.Value; } }
		public DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalStatus Status { get { return lazyStatus.Value; } }
		public string Submitter { get { return lazySubmitter.Value; } }
		public string Uid { get { return lazyUid.Value; } }
		public int Version { get { return lazyVersion.Value; } }
		public System.Collections.Immutable.ImmutableList<string> Watchers { get { return lazyWatchers.Value; } }
	
		/// <summary>
		/// Takes ownership of item by wrapping it in pointer; the factories below capture item
		/// itself, so every later getter call uses that same handle.
		/// </summary>
		internal SubmittalPackageModel(CodeGen.ModelsSubmittalSubmittalPackageModel__Internal item) {
			
			this.pointer = PinnedExtensions.Wrap(item);
			
			// Function table for this type, looked up once and captured by every factory.
			var model = Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel;
			lazyBallInCourt = new System.Lazy<System.Collections.Immutable.ImmutableList<string>>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				// The native list is wrapped so that the using releases it once its elements have
				// been copied into the immutable list; the elements become managed strings, so
				// nothing here needs disposal later.
				using var par = model.Get_BallInCourt.Invoke(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
				return par.ToList(x => x.ToManagedString());
			});
			lazyDueDate = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				// A zero handle means there is no due date, and the property yields null instead
				// of a wrapper around an empty pointer.
				return new Func<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate>(() => { CodeGen.DatetimeRelativeDate__Internal n = model.Get_DueDate.Invoke(item); return n.pinned != IntPtr.Zero ? new DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate(n) : null; })();
			});
			lazyFiles = new System.Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalFile>>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				using var par = model.Get_Files.Invoke(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
				// Each element gets a new reference of its own, so the SubmittalFile wrappers stay
				// valid after the temporary list is released; OnDispose disposes them.
				return par.ToList(x => new SubmittalFile(new CodeGen.ModelsSubmittalSubmittalFile__Internal { pinned = x.CreateNewRef() }));
			});
			lazyItems = new System.Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalItemModel>>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				using var par = model.Get_Items.Invoke(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
				// As with Files, every item wrapper holds its own reference and is released in
				// OnDispose.
				return par.ToList(x => new SubmittalItemModel(new CodeGen.ModelsSubmittalSubmittalItemModel__Internal { pinned = x.CreateNewRef() }));
			});
			lazyManager = new System.Lazy<string>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				// The native string is converted and its handle disposed in one step, so the
				// cached managed string holds no native resource.
				return model.Get_Manager.Invoke(item).UnwrapStringAndDispose();
			});
			lazyName = new System.Lazy<string>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				return model.Get_Name.Invoke(item).UnwrapStringAndDispose();
			});
			lazyNum = new System.Lazy<string>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				return model.Get_Num.Invoke(item).UnwrapStringAndDispose();
			});
			lazyReviewers = new System.Lazy<System.Collections.Immutable.ImmutableList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalReviewer>>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				using var par = model.Get_Reviewers.Invoke(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
				return par.ToList(x => new SubmittalReviewer(new CodeGen.ModelsSubmittalSubmittalReviewer__Internal { pinned = x.CreateNewRef() }));
			});
			lazyShouldDisplayReviewers = new System.Lazy<bool>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				// Booleans and ints come back as plain values and need no conversion or disposal.
				return model.Get_ShouldDisplayReviewers.Invoke(item);
			});
			lazySpecSection = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalSpecSection>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				// Spec section and status are wrapped directly around the returned handle with no
				// zero check, unlike DueDate.
				return new SubmittalSpecSection(model.Get_SpecSection.Invoke(item));
			});
			lazyStatus = new System.Lazy<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalStatus>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				return new SubmittalStatus(model.Get_Status.Invoke(item));
			});
			lazySubmitter = new System.Lazy<string>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				return model.Get_Submitter.Invoke(item).UnwrapStringAndDispose();
			});
			lazyUid = new System.Lazy<string>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				return model.Get_Uid.Invoke(item).UnwrapStringAndDispose();
			});
			lazyVersion = new System.Lazy<int>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				return model.Get_Version.Invoke(item);
			});
			lazyWatchers = new System.Lazy<System.Collections.Immutable.ImmutableList<string>>(() => {
				if (isDisposed) {
					throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
				}
				using var par = model.Get_Watchers.Invoke(item).Wrap<CodeGen.KotlinCollectionsList__Internal>();
				// Converted like BallInCourt, so OnDispose has nothing to release for it.
				return par.ToList(x => x.ToManagedString());
			});
		}
		/// <summary>
		/// Releases the package handle first, then disposes only those child wrappers whose Lazy
		/// already holds a value. Because IsValueCreated is checked first, reading Value here
		/// returns the cached object and never runs a factory, which would otherwise make a native
		/// call during disposal.
		/// </summary>
		protected override void OnDispose() {
			this.pointer?.Dispose();
			if (lazyDueDate.IsValueCreated) {
				lazyDueDate.Value?.Dispose();
			}
			// Strings, numbers and string lists need no cleanup, so only the DueDate, Files,
			// Items, Reviewers, SpecSection and Status caches are visited.
			if (lazyFiles.IsValueCreated) {
				var value = lazyFiles.Value;
				// A list that was fetched but came back null or empty is skipped.
				if (value != null && value.Any()) {
					foreach (var noRefsEvah in value) {
						noRefsEvah.Dispose();
					}
				}
			}
			if (lazyItems.IsValueCreated) {
				var value = lazyItems.Value;
				if (value != null && value.Any()) {
					foreach (var noRefsEvah in value) {
						noRefsEvah.Dispose();
					}
				}
			}
			if (lazyReviewers.IsValueCreated) {
				var value = lazyReviewers.Value;
				if (value != null && value.Any()) {
					foreach (var noRefsEvah in value) {
						noRefsEvah.Dispose();
					}
				}
			}
			if (lazySpecSection.IsValueCreated) {
				lazySpecSection.Value?.Dispose();
			}
			if (lazyStatus.IsValueCreated) {
				lazyStatus.Value?.Dispose();
			}
		}
		/// <summary>
		/// A disposed instance cannot reach the native toString, so it falls back to the base text
		/// with a marker.
		/// </summary>
		public override string ToString() {
			if (this.isDisposed) {
				return "[Disposed!] " + base.ToString();
			}
			return KotlinToString();
		}
		/// <summary>
		/// Null counts as castable, which lets TryCastFrom pass it to FromPinned and get null back
		/// instead of an error. Otherwise the native IsInstance check compares the object with this
		/// type's native type descriptor.
		/// </summary>
		public static bool IsCastableFrom(CodeGen.KotlinWrapper other) {
			return other == null || Lib.instance.IsInstance.Invoke(other.GetPinned(), Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel.Type.Invoke());
		}

		public static SubmittalPackageModel TryCastFrom(CodeGen.KotlinWrapper other) {
			if (IsCastableFrom(other)) {
				return FromPinned(other);
			}
			return null;
		}

		/// <summary>
		/// Null in gives null out, but a non-null object of another native type throws
		/// InvalidCastException instead of returning null as TryCastFrom does.
		/// </summary>
		public static SubmittalPackageModel CastFrom(CodeGen.KotlinWrapper other) {
			if (other == null) {
				return null;
			}
			SubmittalPackageModel result = TryCastFrom(other);

			if (result == null) {
				throw new InvalidCastException(string.Format("Cannot cast from {0} to SubmittalPackageModel", other.GetType()));
			}

			return result;
		}

		/// <summary>
		/// Resolves a stable reference to the native object and wraps that handle directly, without
		/// the CreateNewRef step that FromPinned performs.
		/// </summary>
		internal static SubmittalPackageModel FromStableRef(nint stableRef) {
			return new SubmittalPackageModel(new CodeGen.ModelsSubmittalSubmittalPackageModel__Internal { pinned = Lib.instance.kotlin.root.GetObjectFromStableRef.Invoke(stableRef).pinned });
		}
		/// <summary>
		/// Returns null for a missing or zero handle; otherwise it takes a new reference, so the
		/// returned wrapper holds a reference of its own instead of sharing the source's.
		/// </summary>
		internal static SubmittalPackageModel FromPinned(CodeGen.IKotlinPinned kotlinPinned) {
			if (kotlinPinned == null || kotlinPinned.Pinned == System.IntPtr.Zero) {
				return null;
			}
			return new SubmittalPackageModel(new CodeGen.ModelsSubmittalSubmittalPackageModel__Internal { pinned = kotlinPinned.CreateNewRef() });
		}

		/// <summary>
		/// Gives a second wrapper over the same native object, with its own reference and its own
		/// property caches, which start out empty.
		/// </summary>
		public SubmittalPackageModel CreateNewRef() {
			return FromPinned(this);
		}

		/// <summary>
		/// Marshals the public constructor's arguments into a call to the native constructor.
		/// String lists are converted element by element, while lists of models pass each element's
		/// existing pointer. Each temporary native list is released by its using when the method
		/// returns, after the constructor call.
		/// </summary>
		private static CodeGen.ModelsSubmittalSubmittalPackageModel__Internal BuildNative
		(string uid, System.Collections.Generic.IList<string> ballInCourt, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate, System.Collections.Generic.IList<SubmittalItemModel> items, string manager, string name, string num, System.Collections.Generic.IList<SubmittalReviewer> reviewers, SubmittalSpecSection specSection, SubmittalStatus status, string submitter, int version, System.Collections.Generic.IList<string> watchers, System.Collections.Generic.IList<SubmittalFile> files, bool shouldDisplayReviewers) {
			using var ballInCourtList = ballInCourt.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true) );
			using var itemsList = items.ToKotlin(genericParam => (genericParam.pointer, false) );
			using var reviewersList = reviewers.ToKotlin(genericParam => (genericParam.pointer, false) );
			using var watchersList = watchers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true) );
			using var filesList = files.ToKotlin(genericParam => (genericParam.pointer, false) );
			var constructor = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel.SubmittalPackageModel;
			var ballInCourtRef = ballInCourtList.Ref;
			// A null dueDate becomes an empty reference, so the native side receives a null handle
			// and the call does not fail.
			var dueDatePointer = dueDate?.pointer; if (dueDatePointer == null) dueDatePointer = new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>();
			var dueDateRef = dueDatePointer.Ref;
			var itemsRef = itemsList.Ref;
			var reviewersRef = reviewersList.Ref;
			// specSection and status are dereferenced without a null check, so both must be
			// non-null or a NullReferenceException is thrown here.
			var specSectionRef = specSection.pointer.Ref;
			var statusRef = status.pointer.Ref;
			var watchersRef = watchersList.Ref;
			var filesRef = filesList.Ref;

			
			return constructor.Invoke(uid, ballInCourtRef, dueDateRef, itemsRef, manager, name, num, reviewersRef, specSectionRef, statusRef, submitter, version, watchersRef, filesRef, shouldDisplayReviewers);
		}

		/// <summary>
		/// BuildNative runs before the internal constructor, which then takes ownership of the
		/// returned handle.
		/// </summary>
		public SubmittalPackageModel(string uid, System.Collections.Generic.IList<string> ballInCourt, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate, System.Collections.Generic.IList<SubmittalItemModel> items, string manager, string name, string num, System.Collections.Generic.IList<SubmittalReviewer> reviewers, SubmittalSpecSection specSection, SubmittalStatus status, string submitter, int version, System.Collections.Generic.IList<string> watchers, System.Collections.Generic.IList<SubmittalFile> files, bool shouldDisplayReviewers) : this(BuildNative(uid, ballInCourt, dueDate, items, manager, name, num, reviewers, specSection, status, submitter, version, watchers, files, shouldDisplayReviewers)) {
		}
		/// <summary>
		/// Passes this package and a full set of field values to the native copy function, and
		/// wraps the result as a separate instance with its own handle. The arguments are
		/// marshalled as in BuildNative, including the empty reference for a null dueDate.
		/// </summary>
		public SubmittalPackageModel Copy(string uid, System.Collections.Generic.IList<string> ballInCourt, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Datetime.RelativeDate dueDate, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalItemModel> items, string manager, string name, string num, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalReviewer> reviewers, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalSpecSection specSection, DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalStatus status, string submitter, int version, System.Collections.Generic.IList<string> watchers, System.Collections.Generic.IList<DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Submittal.SubmittalFile> files, bool shouldDisplayReviewers) {
			if (isDisposed) {
				throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
			}
			using var ballInCourtList = ballInCourt.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true) );
			using var itemsList = items.ToKotlin(genericParam => (genericParam.pointer, false) );
			using var reviewersList = reviewers.ToKotlin(genericParam => (genericParam.pointer, false) );
			using var watchersList = watchers.ToKotlin(genericParam => (genericParam.ToKotlinNullable(), true) );
			using var filesList = files.ToKotlin(genericParam => (genericParam.pointer, false) );
			var copyFunction = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel.Copy;
			// The receiver's own reference goes first so that the native copy works from this
			// package.
			var self = pointer.Ref;
			var ballInCourtRef = ballInCourtList.Ref;
			var dueDatePointer = dueDate?.pointer; if (dueDatePointer == null) dueDatePointer = new CodeGen.KotlinRef<CodeGen.DatetimeRelativeDate__Internal>();
			var dueDateRef = dueDatePointer.Ref;
			var itemsRef = itemsList.Ref;
			var reviewersRef = reviewersList.Ref;
			var specSectionRef = specSection.pointer.Ref;
			var statusRef = status.pointer.Ref;
			var watchersRef = watchersList.Ref;
			var filesRef = filesList.Ref;

			return new SubmittalPackageModel(copyFunction.Invoke(self, uid, ballInCourtRef, dueDateRef, itemsRef, manager, name, num, reviewersRef, specSectionRef, statusRef, submitter, version, watchersRef, filesRef, shouldDisplayReviewers));
		}
		
		/// <summary>
		/// Equality is decided on the native side against another native object, not by comparing
		/// the managed property values.
		/// </summary>
		internal bool KotlinEquals(CodeGen.KotlinAny__Internal other) {
			if (isDisposed) {
				throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
			}
			var equalsFunction = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel.KotlinEquals;
			var self = pointer.Ref;

			return equalsFunction.Invoke(self, other);
		}
		/// <summary>
		/// The hash also comes from the native object, so it matches KotlinEquals and not any
		/// managed comparison.
		/// </summary>
		public int KotlinHashCode() {
			if (isDisposed) {
				throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
			}
			var hashCodeFunction = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel.KotlinHashCode;
			var self = pointer.Ref;

			return hashCodeFunction.Invoke(self);
		}
		/// <summary>
		/// Used by ToString while the instance is live; the returned native string is converted and
		/// its handle disposed.
		/// </summary>
		public string KotlinToString() {
			if (isDisposed) {
				throw new ObjectDisposedException("SubmittalPackageModel", "Accessing disposed object");
			}
			var toStringFunction = CodeGen.Lib.instance.kotlin.root.com.dordetor.galbevan.models.submittal.submittalPackageModel.KotlinToString;
			var self = pointer.Ref;

			return CodeGen.StringExtensions.UnwrapStringAndDispose((toStringFunction.Invoke(self)));
		}
	}
}
