/*
 * Resolves a link model either to the object it points at in a project or to a reference-type
 * value. Both methods return null for link types they do not handle and log a warning when they
 * do.
 */
using System;
using DordeTor.Foundation.Models;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Annotation;
using DordeTor.Library.DataModels;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.Utils
{
    public static class LinkModelExtensions
    {
        public static IReferenceTarget? GetLinkTarget(this LinkModel model, Project project)
        {
            // A Sheet link's destination id is treated as a sheet history id and resolved to that
            // history's current sheet; the as cast gives null if that result is not an
            // IReferenceTarget.
            IReferenceTarget? linkModelTarget = model.Type switch
            {
                IxnorenLinkType.Photo => project.GetPhotoByUid(model.DestinationId),
                IxnorenLinkType.Sheet => project.SheetRepository.GetCurrentForSheetHistory(model.DestinationId) as IReferenceTarget,
                _                                           => null,
            };

            // Null can come from an unhandled type or from a lookup that found nothing; both log
            // this same warning.
            if (linkModelTarget is null)
            {
                Logger.LogWarning($"Encountered unsupported link type: {model.Type}");
            }

            return linkModelTarget;
        }

        public static NewReferenceType? ToReferenceType(this LinkModel model)
        {
            // Document is handled here but not in GetLinkTarget, so a Document link gets a
            // reference type but no target.
            var ixnorenLinkReferenceType = model.Type switch
            {
                IxnorenLinkType.Photo    => NewReferenceType.Photo,
                IxnorenLinkType.Sheet    => NewReferenceType.Sheet,
                IxnorenLinkType.Document => NewReferenceType.Document,
                _                     => (NewReferenceType?)null,
            };

            if (ixnorenLinkReferenceType is null)
            {
                Logger.LogWarning($"Encountered unsupported link type: {model.Type}");
            }

            return ixnorenLinkReferenceType;
        }
    }
}
