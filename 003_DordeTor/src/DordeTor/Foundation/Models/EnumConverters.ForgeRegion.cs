/*
 * Converts three managed enums (ForgeAPIEnvironment, ForgeRegion and HttpStatusCode) to and from
 * handles to singleton values in the Kotlin library reached through Lib.instance. ToNative picks
 * the matching Kotlin value with a switch and wraps it in a KotlinRef. The reverse direction
 * identifies a handle by comparing its pinned pointer against freshly fetched handles for each
 * known value. A zero pinned pointer means null: nullable overloads produce or accept it, while
 * the non-nullable conversions reject it. The AndDispose variants convert and then release the
 * incoming stable pointer, so callers use them when they own the handle and will not touch it
 * again.
 */
using System;
using System.Collections.Immutable;
using System.Reactive.Disposables;
using CodeGen;

namespace DordeTor.Foundation.Models {
    internal static partial class EnumConverters {
        #region ForgeAPIEnvironment

        /// <summary>
        /// Maps each environment to its Kotlin singleton and wraps the fetched handle so the caller
        /// gets a disposable KotlinRef; the caller owns that reference.
        /// </summary>
        public static KotlinRef<NetworkForgeAPIEnvironment__Internal> ToNative(this ForgeAPIEnvironment type) {
            // Only Qa, Stg and Prod have a native counterpart; any other value, such as an integer
            // cast to the enum, falls through to the default.
            switch (type) {
                case ForgeAPIEnvironment.Qa:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeAPIEnvironment.qa.Get().Wrap();
                case ForgeAPIEnvironment.Stg:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeAPIEnvironment.stg.Get().Wrap();
                case ForgeAPIEnvironment.Prod:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeAPIEnvironment.prod.Get().Wrap();
                // Reached for enum values outside the three named members, so a cast like
                // (ForgeAPIEnvironment)99 throws rather than sending an empty handle.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Treats a zero pinned pointer as the Kotlin null and returns null for it; any other
        /// handle goes through ToManaged and can still throw if it matches no known value.
        /// </summary>
        public static ForgeAPIEnvironment? ToManagedNullable(this NetworkForgeAPIEnvironment__Internal type) {
            // This check keeps ToManaged from seeing a zero pointer, where it would throw
            // ArgumentNullException instead of returning null.
            if (type.pinned == IntPtr.Zero) {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts a possibly-null handle and then gives up the caller's stable pointer, for
        /// handles the caller will not use again.
        /// </summary>
        public static ForgeAPIEnvironment? ToManagedNullableAndDispose(this NetworkForgeAPIEnvironment__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                // A zero pointer holds nothing to release, so disposal is skipped for the null
                // case; otherwise the pointer is released even if the conversion threw.
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Resolves a non-null handle to the managed enum by identity: the pinned pointer must
        /// equal the pointer of one of the known Kotlin singletons. The incoming handle is only
        /// read here, never released, so ownership stays with the caller.
        /// </summary>
        public static ForgeAPIEnvironment ToManaged(this NetworkForgeAPIEnvironment__Internal type) {
            // A zero pointer is the null encoding; the non-nullable conversion cannot represent
            // it, so it is rejected here before any lookups are made.
            if (type.pinned == IntPtr.Zero) {
                throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(NetworkForgeAPIEnvironment__Internal)} was null");
            }

            // The same lookup object that ToNative uses, so a handle made by ToNative(Stg) is
            // matched by the stg comparison below.
            var valueLookups = Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeAPIEnvironment;

            // Each known value is fetched and wrapped inside a using, so all three temporary
            // references are disposed when the method leaves, whether it returns a match or
            // throws.
            using(var qa = valueLookups.qa.Get().Wrap()) 
            using(var stg = valueLookups.stg.Get().Wrap()) 
            using(var prod = valueLookups.prod.Get().Wrap()) {
                // Comparison is by raw pointer value, not by content; a value is recognized only
                // if its pinned pointer equals the one the lookup hands back for that constant.
                if (type.pinned == qa.Pinned) {
                    return ForgeAPIEnvironment.Qa;
                }
                if (type.pinned == stg.Pinned) {
                    return ForgeAPIEnvironment.Stg;
                }
                if (type.pinned == prod.Pinned) {
                    return ForgeAPIEnvironment.Prod;
                }
                
                // Reached when the pointer is non-zero but equals none of the three fetched
                // handles; the using blocks still dispose the temporaries on the way out.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Converts and then releases the stable pointer in a finally block, so the pointer is
        /// released whether ToManaged returns a value or throws.
        /// </summary>
        public static ForgeAPIEnvironment ToManagedAndDispose(this NetworkForgeAPIEnvironment__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                // Runs after ToManaged either returns or throws, including the case where it threw
                // for a zero pointer; unlike the nullable variant there is no zero check before
                // releasing.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        #endregion

        #region ForgeRegion

        /// <summary>
        /// The nullable overload sends a managed null as a handle with a zero pinned pointer, the
        /// same encoding that ToManagedNullable turns back into null. For example, a null
        /// ForgeRegion? becomes a zero handle, and ToManagedNullable on that handle returns null
        /// again.
        /// </summary>
        public static KotlinRef<NetworkForgeRegion__Internal> ToNative(this ForgeRegion? type) {
            if (type == null) {
                // The zero-pointer struct is wrapped like any other handle, so callers always
                // receive a KotlinRef and never a C# null.
                return new NetworkForgeRegion__Internal { pinned = IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// Maps Americas and Emea to their Kotlin singletons; the returned KotlinRef belongs to the
        /// caller.
        /// </summary>
        public static KotlinRef<NetworkForgeRegion__Internal> ToNative(this ForgeRegion type) {
            switch (type) {
                case ForgeRegion.Americas:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeRegion.americas.Get().Wrap();
                case ForgeRegion.Emea:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeRegion.emea.Get().Wrap();
                // Any value other than the two named regions throws, so an out-of-range cast never
                // reaches the native side.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Zero pointer means null; any other handle must match Americas or Emea in ToManaged or it
        /// throws.
        /// </summary>
        public static ForgeRegion? ToManagedNullable(this NetworkForgeRegion__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Same pattern as the environment variant: convert, then release the caller's stable
        /// pointer unless it is zero.
        /// </summary>
        public static ForgeRegion? ToManagedNullableAndDispose(this NetworkForgeRegion__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                // The release happens in finally, so it also runs if ToManagedNullable throws for
                // an unmatched pointer.
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        /// <summary>
        /// Identifies a region handle by pointer identity against the two known singletons; the
        /// input handle itself is left undisposed.
        /// </summary>
        public static ForgeRegion ToManaged(this NetworkForgeRegion__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                // The message names the internal struct type so the failure can be traced to the
                // region conversion.
                throw new ArgumentNullException(nameof(type), $"Enum value for CodeGen.{nameof(NetworkForgeRegion__Internal)} was null");
            }

            // The lookup root is fetched once and reused for both constants below.
            var valueLookups = Lib.instance.kotlin.root.com.dordetor.galbevan.network.forgeRegion;

            // Traced example: a handle produced by ToNative(ForgeRegion.Emea) fails the americas
            // comparison, equals emea.Pinned and returns Emea; both temporary references are
            // disposed before control returns.
            using(var americas = valueLookups.americas.Get().Wrap()) 
            using(var emea = valueLookups.emea.Get().Wrap()) {
                if (type.pinned == americas.Pinned) {
                    return ForgeRegion.Americas;
                }
                if (type.pinned == emea.Pinned) {
                    return ForgeRegion.Emea;
                }
                
                // A non-zero pointer that matches neither region ends here, after the temporary
                // references are released by their using blocks.
                throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// Releases the pointer in finally, so it is released on success and on every exception
        /// thrown by ToManaged.
        /// </summary>
        public static ForgeRegion ToManagedAndDispose(this NetworkForgeRegion__Internal type) {
            try {
                return type.ToManaged();
            } finally {
                // No zero check here, so this runs for the zero pointer too, after ToManaged has
                // already thrown ArgumentNullException.
                Lib.instance.DisposeStablePointer(type.pinned);
            }
        }

        #endregion

        #region HttpStatusCode

        /// <summary>
        /// Encodes a managed null status code as a zero-pointer handle, matching how
        /// ToManagedNullable decodes it.
        /// </summary>
        public static KotlinRef<NetworkHttpStatusCode__Internal> ToNative(this HttpStatusCode? type) {
            if (type == null) {
                return new NetworkHttpStatusCode__Internal { pinned = IntPtr.Zero }.Wrap();
            }
            return type.Value.ToNative();
        }

        /// <summary>
        /// One case per named status code, each fetching the Kotlin singleton with the
        /// corresponding name; the caller owns the returned KotlinRef.
        /// </summary>
        public static KotlinRef<NetworkHttpStatusCode__Internal> ToNative(this HttpStatusCode type) {
            switch (type) {
                case HttpStatusCode.Continue:
                    // The Kotlin property is named continue, a C# keyword, so it needs the @
                    // prefix to compile as an identifier.
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.@continue.Get().Wrap();
                case HttpStatusCode.SwitchingProtocols:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.switchingProtocols.Get().Wrap();
                case HttpStatusCode.Processing:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.processing.Get().Wrap();
                case HttpStatusCode.Ok:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.ok.Get().Wrap();
                case HttpStatusCode.Created:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.created.Get().Wrap();
                case HttpStatusCode.Accepted:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.accepted.Get().Wrap();
                case HttpStatusCode.NonAuthoritativeInformation:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.nonAuthoritativeInformation.Get().Wrap();
                case HttpStatusCode.NoContent:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.noContent.Get().Wrap();
                case HttpStatusCode.ResetContent:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.resetContent.Get().Wrap();
                case HttpStatusCode.PartialContent:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.partialContent.Get().Wrap();
                case HttpStatusCode.MultiStatus:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.multiStatus.Get().Wrap();
                case HttpStatusCode.AlreadyReported:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.alreadyReported.Get().Wrap();
                case HttpStatusCode.IMUsed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.iMUsed.Get().Wrap();
                case HttpStatusCode.MultipleChoices:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.multipleChoices.Get().Wrap();
                case HttpStatusCode.MovedPermanently:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.movedPermanently.Get().Wrap();
                case HttpStatusCode.Found:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.found.Get().Wrap();
                case HttpStatusCode.SeeOther:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.seeOther.Get().Wrap();
                case HttpStatusCode.NotModified:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.notModified.Get().Wrap();
                case HttpStatusCode.UseProxy:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.useProxy.Get().Wrap();
                case HttpStatusCode.TemporaryRedirect:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.temporaryRedirect.Get().Wrap();
                case HttpStatusCode.PermanentRedirect:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.permanentRedirect.Get().Wrap();
                case HttpStatusCode.BadRequest:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.badRequest.Get().Wrap();
                case HttpStatusCode.Unauthorized:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.unauthorized.Get().Wrap();
                case HttpStatusCode.PaymentRequired:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.paymentRequired.Get().Wrap();
                case HttpStatusCode.Forbidden:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.forbidden.Get().Wrap();
                case HttpStatusCode.NotFound:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.notFound.Get().Wrap();
                case HttpStatusCode.MethodNotAllowed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.methodNotAllowed.Get().Wrap();
                case HttpStatusCode.NotAcceptable:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.notAcceptable.Get().Wrap();
                case HttpStatusCode.ProxyAuthenticationRequired:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.proxyAuthenticationRequired.Get().Wrap();
                case HttpStatusCode.RequestTimeout:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.requestTimeout.Get().Wrap();
                case HttpStatusCode.Conflict:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.conflict.Get().Wrap();
                case HttpStatusCode.Gone:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.gone.Get().Wrap();
                case HttpStatusCode.LengthRequired:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.lengthRequired.Get().Wrap();
                case HttpStatusCode.PreconditionFailed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.preconditionFailed.Get().Wrap();
                case HttpStatusCode.PayloadTooLarge:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.payloadTooLarge.Get().Wrap();
                case HttpStatusCode.URITooLong:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.uRITooLong.Get().Wrap();
                case HttpStatusCode.UnsupportedMediaType:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.unsupportedMediaType.Get().Wrap();
                case HttpStatusCode.RangeNotSatisfiable:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.rangeNotSatisfiable.Get().Wrap();
                case HttpStatusCode.ExpectationFailed:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.expectationFailed.Get().Wrap();
                case HttpStatusCode.IAmATeapot:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.iAmATeapot.Get().Wrap();
                case HttpStatusCode.MisdirectedRequest:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.misdirectedRequest.Get().Wrap();
                case HttpStatusCode.UnprocessableEntity:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.unprocessableEntity.Get().Wrap();
                case HttpStatusCode.Locked:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.locked.Get().Wrap();
                case HttpStatusCode.FailedDependency:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.failedDependency.Get().Wrap();
                case HttpStatusCode.UpgradeRequired:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.upgradeRequired.Get().Wrap();
                case HttpStatusCode.PreconditionRequired:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.preconditionRequired.Get().Wrap();
                case HttpStatusCode.TooManyRequests:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.tooManyRequests.Get().Wrap();
                case HttpStatusCode.RequestHeaderFieldsTooLarge:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.requestHeaderFieldsTooLarge.Get().Wrap();
                case HttpStatusCode.UnavailableForLegalReasons:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.unavailableForLegalReasons.Get().Wrap();
                case HttpStatusCode.InternalServerError:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.internalServerError.Get().Wrap();
                case HttpStatusCode.NotImplemented:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.notImplemented.Get().Wrap();
                case HttpStatusCode.BadGateway:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.badGateway.Get().Wrap();
                case HttpStatusCode.ServiceUnavailable:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.serviceUnavailable.Get().Wrap();
                case HttpStatusCode.GatewayTimeout:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.gatewayTimeout.Get().Wrap();
                case HttpStatusCode.HTTPVersionNotSupported:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.hTTPVersionNotSupported.Get().Wrap();
                case HttpStatusCode.VariantAlsoNegotiates:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.variantAlsoNegotiates.Get().Wrap();
                case HttpStatusCode.InsufficientStorage:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.insufficientStorage.Get().Wrap();
                case HttpStatusCode.LoopDetected:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.loopDetected.Get().Wrap();
                case HttpStatusCode.NotExtended:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.notExtended.Get().Wrap();
                case HttpStatusCode.NetworkAuthenticationRequired:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.networkAuthenticationRequired.Get().Wrap();
                // Unknown has its own native singleton, so it converts like any other member
                // instead of throwing.
                case HttpStatusCode.Unknown:
                    return Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode.unknown.Get().Wrap();
                // Only values outside the named members, such as a cast integer that names no
                // member, reach this throw.
                default:
                    throw new NotImplementedException("Not implemented");
            }
        }

        /// <summary>
        /// A zero pointer becomes null; every other handle is passed on to ToManaged for the
        /// status-code type.
        /// </summary>
        public static HttpStatusCode? ToManagedNullable(this NetworkHttpStatusCode__Internal type) {
            if (type.pinned == IntPtr.Zero) {
                return null;
            }

            return type.ToManaged();
        }

        /// <summary>
        /// Converts a possibly-null status handle and releases the caller's stable pointer when it
        /// is non-zero.
        /// </summary>
        public static HttpStatusCode? ToManagedNullableAndDispose(this NetworkHttpStatusCode__Internal type) {
            try {
                return type.ToManagedNullable();
            } finally {
                // Release happens in finally, so a handle that fails conversion is still released;
                // a zero handle is skipped because it points at nothing.
                if (type.pinned != IntPtr.Zero) {
                    Lib.instance.DisposeStablePointer(type.pinned);
                }
            }
        }

        #endregion
    }
}
