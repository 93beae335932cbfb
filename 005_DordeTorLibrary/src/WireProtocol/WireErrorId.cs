/*
 * Server error identifiers mapped from dotted EnumMember strings. Member names often shorten these
 * strings; AuthTokenExpired, for example, stands for "login.session_expired_log_in_again".
 */
using System.Runtime.Serialization;

namespace DordeTor.Library.WireProtocol
{
    public enum WireErrorId
    {
        /// <summary>
        /// UnknownError is 0, the default, and has no wire string, so an unset error id holds this
        /// value.
        /// </summary>
        UnknownError = 0,

        [EnumMember(Value="user.update_error.email_in_use")]
        EmailInUse,

        [EnumMember(Value = "api.user.error.invalid_email")]
        InvalidEmailAddress,

        [EnumMember(Value = "api.errors.invalid_user")]
        InvalidUser,

        [EnumMember(Value = "login.email_pass_incorrect")]
        InvalidEmailOrPassword,

        [EnumMember(Value = "user.update_error.account_deleted")]
        AccountDeleted,

        [EnumMember(Value = "comment.create.comment_too_long")]
        CommentTooLong,

        [EnumMember(Value = "comment.create.destination_type_invalid")]
        DestinationTypeInvalid,

        /// <summary>
        /// These two does-not-exist codes differ only in their rfi versus rfi_reference prefix.
        /// </summary>
        [EnumMember(Value = "rfi.get_rfi.does_not_exist")]
        RfiDoesntExist,

        [EnumMember(Value = "rfi_reference.get_reference.does_not_exist")]
        RfiReferenceDoesntExist,

        [EnumMember(Value = "login.session_expired_log_in_again")]
        AuthTokenExpired
    }
}
