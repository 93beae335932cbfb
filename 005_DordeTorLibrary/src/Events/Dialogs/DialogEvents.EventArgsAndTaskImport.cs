/*
 * Contracts for dialog events, plus the stages and failure kinds of a task import. Every dialog
 * event exposes its entity as a runtime Type and its ApplicationArea. Typed forms add a context or
 * a reason, and their out parameters let a more derived type stand in where a base is expected.
 */
using System;
using System.Runtime.Serialization;

namespace DordeTor.Library.Events.Dialogs
{
    public interface IDialogEventArgs
    {
        /// <summary>
        /// Because the entity type is held as a Type, a handler that has only the non-generic
        /// interface can still tell which entity the dialog concerns.
        /// </summary>
        Type EntityType { get; }
        ApplicationArea Area { get; }
    }

    public interface IDialogEventArgs<out TEntity, out TContext> : IDialogEventArgs<TEntity>
    {
        TContext Context { get; }
    }

    public interface IReasonDialogEventArgs<out TEntity, out TReason> : IDialogEventArgs
    {
        TReason Reason { get; }
    }

    public enum TaskImportProgressContext
    {
        [EnumMember(Value = "start")]
        Start,

        [EnumMember(Value = "uploading")]
        Uploading,

        [EnumMember(Value = "processing")]
        Processing,

        [EnumMember(Value = "error")]
        Error,

        [EnumMember(Value = "processed")]
        Processed,
    }

    public enum TaskImportFailureType
    {
        [EnumMember(Value = "filetype")]
        FileType,

        [EnumMember(Value = "upload")]
        Upload,

        [EnumMember(Value = "processing")]
        Processing
    }
}
