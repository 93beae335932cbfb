/*
 * Maps a native HTTP status enum handle to the managed HttpStatusCode by pointer identity rather
 * than by numeric code. ToManaged rejects a zero handle, then reads 61 enum entries through the
 * exported-symbol vtable and wraps each one in a disposable value. It compares the incoming pinned
 * pointer with each wrapper's Pinned pointer in a fixed order, returns the managed member for the
 * first match and throws if none match. The using declarations dispose every wrapper when the
 * method exits, whether it returns or throws. Nothing is cached, so each call fetches the whole
 * set again.
 */
using System;
using CodeGen;

namespace DordeTor.Foundation
{
    namespace Models
    {
        internal static partial class EnumConverters
        {
            /// <summary>
            /// Extension method on the native handle; the result comes only from comparing the
            /// handle's pinned pointer against pointers fetched fresh on this call. For example, a
            /// handle whose pointer equals the one wrapped from vtable.notFound fails the first 25
            /// comparisons (Continue through MethodNotAllowed) and returns HttpStatusCode.NotFound
            /// at the 26th. A handle with the same meaning but a different pointer would not match
            /// any entry.
            /// </summary>
            public static HttpStatusCode ToManaged(this CodeGen.NetworkHttpStatusCode__Internal type)
            {
                // A zero pointer is treated as a null argument and rejected before any vtable
                // getter runs, so no wrappers exist yet and nothing needs disposing on this path.
                if (type.pinned == IntPtr.Zero)
                    throw new ArgumentNullException("type", "Enum value for CodeGen.NetworkHttpStatusCode__Internal was null");
                // The declared type names the vtable that holds one property getter per status
                // entry; each getter is read below through its Get.Invoke.
                CodeGen.GalbeVanExportedSymbols__Internal.KotlinNamespace.RootNamespace.ComNamespace.DordetorNamespace.GalbevanNamespace.NetworkNamespace.HttpStatusCodeVTable vtable;
                // The vtable is reached through the shared Lib.instance chain on every call
                // instead of being stored in a field, so the method depends on that instance being
                // set up before it is called.
                vtable = Lib.instance.kotlin.root.com.dordetor.galbevan.network.httpStatusCode;
                // Every getter below runs before the first comparison, so a call always costs 61
                // getter invocations, 61 Wrap calls and 61 disposals, even when the match is the
                // first entry. If a getter or Wrap throws partway through, the using declarations
                // already completed still dispose the earlier wrappers.
                using var HttpStatusCode_Continue = vtable.@continue.Get.Invoke().Wrap();
                using var HttpStatusCode_SwitchingProtocols = vtable.switchingProtocols.Get.Invoke().Wrap();
                using var HttpStatusCode_Processing = vtable.processing.Get.Invoke().Wrap();
                using var HttpStatusCode_Ok = vtable.ok.Get.Invoke().Wrap();
                using var HttpStatusCode_Created = vtable.created.Get.Invoke().Wrap();
                using var HttpStatusCode_Accepted = vtable.accepted.Get.Invoke().Wrap();
                using var HttpStatusCode_NonAuthoritativeInformation = vtable.nonAuthoritativeInformation.Get.Invoke().Wrap();
                using var HttpStatusCode_NoContent = vtable.noContent.Get.Invoke().Wrap();
                using var HttpStatusCode_ResetContent = vtable.resetContent.Get.Invoke().Wrap();
                using var HttpStatusCode_PartialContent = vtable.partialContent.Get.Invoke().Wrap();
                using var HttpStatusCode_MultiStatus = vtable.multiStatus.Get.Invoke().Wrap();
                using var HttpStatusCode_AlreadyReported = vtable.alreadyReported.Get.Invoke().Wrap();
                using var HttpStatusCode_IMUsed = vtable.iMUsed.Get.Invoke().Wrap();
                using var HttpStatusCode_MultipleChoices = vtable.multipleChoices.Get.Invoke().Wrap();
                using var HttpStatusCode_MovedPermanently = vtable.movedPermanently.Get.Invoke().Wrap();
                using var HttpStatusCode_Found = vtable.found.Get.Invoke().Wrap();
                using var HttpStatusCode_SeeOther = vtable.seeOther.Get.Invoke().Wrap();
                using var HttpStatusCode_NotModified = vtable.notModified.Get.Invoke().Wrap();
                using var HttpStatusCode_UseProxy = vtable.useProxy.Get.Invoke().Wrap();
                using var HttpStatusCode_TemporaryRedirect = vtable.temporaryRedirect.Get.Invoke().Wrap();
                using var HttpStatusCode_PermanentRedirect = vtable.permanentRedirect.Get.Invoke().Wrap();
                // Each using var binds a wrapper for the whole method body; disposal happens at
                // method exit in reverse declaration order, after the returned value has been
                // chosen, so the Pinned values stay readable during all comparisons.
                using var HttpStatusCode_BadRequest = vtable.badRequest.Get.Invoke().Wrap();
                using var HttpStatusCode_Unauthorized = vtable.unauthorized.Get.Invoke().Wrap();
                using var HttpStatusCode_PaymentRequired = vtable.paymentRequired.Get.Invoke().Wrap();
                using var HttpStatusCode_Forbidden = vtable.forbidden.Get.Invoke().Wrap();
                using var HttpStatusCode_NotFound = vtable.notFound.Get.Invoke().Wrap();
                using var HttpStatusCode_MethodNotAllowed = vtable.methodNotAllowed.Get.Invoke().Wrap();
                using var HttpStatusCode_NotAcceptable = vtable.notAcceptable.Get.Invoke().Wrap();
                using var HttpStatusCode_ProxyAuthenticationRequired = vtable.proxyAuthenticationRequired.Get.Invoke().Wrap();
                using var HttpStatusCode_RequestTimeout = vtable.requestTimeout.Get.Invoke().Wrap();
                using var HttpStatusCode_Conflict = vtable.conflict.Get.Invoke().Wrap();
                using var HttpStatusCode_Gone = vtable.gone.Get.Invoke().Wrap();
                using var HttpStatusCode_LengthRequired = vtable.lengthRequired.Get.Invoke().Wrap();
                using var HttpStatusCode_PreconditionFailed = vtable.preconditionFailed.Get.Invoke().Wrap();
                using var HttpStatusCode_PayloadTooLarge = vtable.payloadTooLarge.Get.Invoke().Wrap();
                using var HttpStatusCode_URITooLong = vtable.uRITooLong.Get.Invoke().Wrap();
                using var HttpStatusCode_UnsupportedMediaType = vtable.unsupportedMediaType.Get.Invoke().Wrap();
                using var HttpStatusCode_RangeNotSatisfiable = vtable.rangeNotSatisfiable.Get.Invoke().Wrap();
                using var HttpStatusCode_ExpectationFailed = vtable.expectationFailed.Get.Invoke().Wrap();
                using var HttpStatusCode_IAmATeapot = vtable.iAmATeapot.Get.Invoke().Wrap();
                using var HttpStatusCode_MisdirectedRequest = vtable.misdirectedRequest.Get.Invoke().Wrap();
                using var HttpStatusCode_UnprocessableEntity = vtable.unprocessableEntity.Get.Invoke().Wrap();
                using var HttpStatusCode_Locked = vtable.locked.Get.Invoke().Wrap();
                using var HttpStatusCode_FailedDependency = vtable.failedDependency.Get.Invoke().Wrap();
                using var HttpStatusCode_UpgradeRequired = vtable.upgradeRequired.Get.Invoke().Wrap();
                using var HttpStatusCode_PreconditionRequired = vtable.preconditionRequired.Get.Invoke().Wrap();
                using var HttpStatusCode_TooManyRequests = vtable.tooManyRequests.Get.Invoke().Wrap();
                using var HttpStatusCode_RequestHeaderFieldsTooLarge = vtable.requestHeaderFieldsTooLarge.Get.Invoke().Wrap();
                using var HttpStatusCode_UnavailableForLegalReasons = vtable.unavailableForLegalReasons.Get.Invoke().Wrap();
                // Adding a status entry needs both a getter line in this block and a matching
                // comparison below; a getter without a comparison is fetched and disposed but
                // never tested, and a handle for it falls through to the exception.
                using var HttpStatusCode_InternalServerError = vtable.internalServerError.Get.Invoke().Wrap();
                using var HttpStatusCode_NotImplemented = vtable.notImplemented.Get.Invoke().Wrap();
                using var HttpStatusCode_BadGateway = vtable.badGateway.Get.Invoke().Wrap();
                using var HttpStatusCode_ServiceUnavailable = vtable.serviceUnavailable.Get.Invoke().Wrap();
                using var HttpStatusCode_GatewayTimeout = vtable.gatewayTimeout.Get.Invoke().Wrap();
                using var HttpStatusCode_HTTPVersionNotSupported = vtable.hTTPVersionNotSupported.Get.Invoke().Wrap();
                using var HttpStatusCode_VariantAlsoNegotiates = vtable.variantAlsoNegotiates.Get.Invoke().Wrap();
                using var HttpStatusCode_InsufficientStorage = vtable.insufficientStorage.Get.Invoke().Wrap();
                using var HttpStatusCode_LoopDetected = vtable.loopDetected.Get.Invoke().Wrap();
                using var HttpStatusCode_NotExtended = vtable.notExtended.Get.Invoke().Wrap();
                using var HttpStatusCode_NetworkAuthenticationRequired = vtable.networkAuthenticationRequired.Get.Invoke().Wrap();
                // Unknown is fetched and compared like any other entry and is not a fallback; a
                // handle that matches nothing does not become HttpStatusCode.Unknown but reaches
                // the exception at the end.
                using var HttpStatusCode_Unknown = vtable.unknown.Get.Invoke().Wrap();
                // Comparisons run in declaration order and return on the first hit, so if two
                // getters ever produced the same pointer, the earlier entry would win and the
                // later one could never be returned.
                if (type.pinned == HttpStatusCode_Continue.Pinned)
                    return HttpStatusCode.Continue;
                if (type.pinned == HttpStatusCode_SwitchingProtocols.Pinned)
                    return HttpStatusCode.SwitchingProtocols;
                if (type.pinned == HttpStatusCode_Processing.Pinned)
                    return HttpStatusCode.Processing;
                if (type.pinned == HttpStatusCode_Ok.Pinned)
                    return HttpStatusCode.Ok;
                if (type.pinned == HttpStatusCode_Created.Pinned)
                    return HttpStatusCode.Created;
                if (type.pinned == HttpStatusCode_Accepted.Pinned)
                    return HttpStatusCode.Accepted;
                if (type.pinned == HttpStatusCode_NonAuthoritativeInformation.Pinned)
                    return HttpStatusCode.NonAuthoritativeInformation;
                if (type.pinned == HttpStatusCode_NoContent.Pinned)
                    return HttpStatusCode.NoContent;
                if (type.pinned == HttpStatusCode_ResetContent.Pinned)
                    return HttpStatusCode.ResetContent;
                if (type.pinned == HttpStatusCode_PartialContent.Pinned)
                    return HttpStatusCode.PartialContent;
                if (type.pinned == HttpStatusCode_MultiStatus.Pinned)
                    return HttpStatusCode.MultiStatus;
                if (type.pinned == HttpStatusCode_AlreadyReported.Pinned)
                    return HttpStatusCode.AlreadyReported;
                if (type.pinned == HttpStatusCode_IMUsed.Pinned)
                    return HttpStatusCode.IMUsed;
                if (type.pinned == HttpStatusCode_MultipleChoices.Pinned)
                    return HttpStatusCode.MultipleChoices;
                if (type.pinned == HttpStatusCode_MovedPermanently.Pinned)
                    return HttpStatusCode.MovedPermanently;
                if (type.pinned == HttpStatusCode_Found.Pinned)
                    return HttpStatusCode.Found;
                if (type.pinned == HttpStatusCode_SeeOther.Pinned)
                    return HttpStatusCode.SeeOther;
                if (type.pinned == HttpStatusCode_NotModified.Pinned)
                    return HttpStatusCode.NotModified;
                if (type.pinned == HttpStatusCode_UseProxy.Pinned)
                    return HttpStatusCode.UseProxy;
                if (type.pinned == HttpStatusCode_TemporaryRedirect.Pinned)
                    return HttpStatusCode.TemporaryRedirect;
                if (type.pinned == HttpStatusCode_PermanentRedirect.Pinned)
                    return HttpStatusCode.PermanentRedirect;
                // Order matters only for that tie rule and for how many comparisons a lookup
                // takes; BadRequest, for example, is reached after 21 failed comparisons.
                if (type.pinned == HttpStatusCode_BadRequest.Pinned)
                    return HttpStatusCode.BadRequest;
                if (type.pinned == HttpStatusCode_Unauthorized.Pinned)
                    return HttpStatusCode.Unauthorized;
                if (type.pinned == HttpStatusCode_PaymentRequired.Pinned)
                    return HttpStatusCode.PaymentRequired;
                if (type.pinned == HttpStatusCode_Forbidden.Pinned)
                    return HttpStatusCode.Forbidden;
                if (type.pinned == HttpStatusCode_NotFound.Pinned)
                    return HttpStatusCode.NotFound;
                if (type.pinned == HttpStatusCode_MethodNotAllowed.Pinned)
                    return HttpStatusCode.MethodNotAllowed;
                if (type.pinned == HttpStatusCode_NotAcceptable.Pinned)
                    return HttpStatusCode.NotAcceptable;
                if (type.pinned == HttpStatusCode_ProxyAuthenticationRequired.Pinned)
                    return HttpStatusCode.ProxyAuthenticationRequired;
                if (type.pinned == HttpStatusCode_RequestTimeout.Pinned)
                    return HttpStatusCode.RequestTimeout;
                if (type.pinned == HttpStatusCode_Conflict.Pinned)
                    return HttpStatusCode.Conflict;
                if (type.pinned == HttpStatusCode_Gone.Pinned)
                    return HttpStatusCode.Gone;
                if (type.pinned == HttpStatusCode_LengthRequired.Pinned)
                    return HttpStatusCode.LengthRequired;
                if (type.pinned == HttpStatusCode_PreconditionFailed.Pinned)
                    return HttpStatusCode.PreconditionFailed;
                if (type.pinned == HttpStatusCode_PayloadTooLarge.Pinned)
                    return HttpStatusCode.PayloadTooLarge;
                if (type.pinned == HttpStatusCode_URITooLong.Pinned)
                    return HttpStatusCode.URITooLong;
                if (type.pinned == HttpStatusCode_UnsupportedMediaType.Pinned)
                    return HttpStatusCode.UnsupportedMediaType;
                if (type.pinned == HttpStatusCode_RangeNotSatisfiable.Pinned)
                    return HttpStatusCode.RangeNotSatisfiable;
                if (type.pinned == HttpStatusCode_ExpectationFailed.Pinned)
                    return HttpStatusCode.ExpectationFailed;
                // Each comparison reads Pinned from a wrapper that is still alive, since none of
                // the using declarations has been disposed at this point.
                if (type.pinned == HttpStatusCode_IAmATeapot.Pinned)
                    return HttpStatusCode.IAmATeapot;
                if (type.pinned == HttpStatusCode_MisdirectedRequest.Pinned)
                    return HttpStatusCode.MisdirectedRequest;
                if (type.pinned == HttpStatusCode_UnprocessableEntity.Pinned)
                    return HttpStatusCode.UnprocessableEntity;
                if (type.pinned == HttpStatusCode_Locked.Pinned)
                    return HttpStatusCode.Locked;
                if (type.pinned == HttpStatusCode_FailedDependency.Pinned)
                    return HttpStatusCode.FailedDependency;
                if (type.pinned == HttpStatusCode_UpgradeRequired.Pinned)
                    return HttpStatusCode.UpgradeRequired;
                if (type.pinned == HttpStatusCode_PreconditionRequired.Pinned)
                    return HttpStatusCode.PreconditionRequired;
                if (type.pinned == HttpStatusCode_TooManyRequests.Pinned)
                    return HttpStatusCode.TooManyRequests;
                if (type.pinned == HttpStatusCode_RequestHeaderFieldsTooLarge.Pinned)
                    return HttpStatusCode.RequestHeaderFieldsTooLarge;
                if (type.pinned == HttpStatusCode_UnavailableForLegalReasons.Pinned)
                    return HttpStatusCode.UnavailableForLegalReasons;
                // InternalServerError is the 50th comparison; the remaining checks follow the same
                // one-to-one pattern, pairing each wrapper with the managed member of the same
                // name.
                if (type.pinned == HttpStatusCode_InternalServerError.Pinned)
                    return HttpStatusCode.InternalServerError;
                if (type.pinned == HttpStatusCode_NotImplemented.Pinned)
                    return HttpStatusCode.NotImplemented;
                if (type.pinned == HttpStatusCode_BadGateway.Pinned)
                    return HttpStatusCode.BadGateway;
                if (type.pinned == HttpStatusCode_ServiceUnavailable.Pinned)
                    return HttpStatusCode.ServiceUnavailable;
                if (type.pinned == HttpStatusCode_GatewayTimeout.Pinned)
                    return HttpStatusCode.GatewayTimeout;
                if (type.pinned == HttpStatusCode_HTTPVersionNotSupported.Pinned)
                    return HttpStatusCode.HTTPVersionNotSupported;
                if (type.pinned == HttpStatusCode_VariantAlsoNegotiates.Pinned)
                    return HttpStatusCode.VariantAlsoNegotiates;
                if (type.pinned == HttpStatusCode_InsufficientStorage.Pinned)
                    return HttpStatusCode.InsufficientStorage;
                if (type.pinned == HttpStatusCode_LoopDetected.Pinned)
                    return HttpStatusCode.LoopDetected;
                if (type.pinned == HttpStatusCode_NotExtended.Pinned)
                    return HttpStatusCode.NotExtended;
                if (type.pinned == HttpStatusCode_NetworkAuthenticationRequired.Pinned)
                    return HttpStatusCode.NetworkAuthenticationRequired;
                // Unknown is the 61st and last comparison, so a handle for it pays for all 60
                // earlier checks before matching.
                if (type.pinned == HttpStatusCode_Unknown.Pinned)
                    return HttpStatusCode.Unknown;
                // Reached only when the pointer is non-zero but matches none of the 61 fetched
                // entries; the wrappers are still disposed as the exception leaves the method, and
                // callers see NotImplementedException rather than an argument exception.
                throw new NotImplementedException("Not implemented");
            }
        }
    }
}
