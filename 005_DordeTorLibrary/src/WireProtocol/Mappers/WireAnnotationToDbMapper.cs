/*
 * Converts one WireAnnotation from sync into database changes and an Annotation model. A cached
 * row whose project and sheet still match is updated from the wire diff and keeps its id. A row
 * that disagrees on either is deleted and replaced under an id built from the wire. An
 * AnnotationGenerator then gathers the sheet, the document, an optional as-built placeholder
 * document, the row diff and any geometry, and WithAllowedEdits yields the model.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Logging;
using DordeTor.Library.Sync;
using ModelSheet = DordeTor.Library.DataModels.Sheet;
using Annotation = DordeTor.Library.DataModels.Annotation;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public class WireAnnotationToDbMapper
    {
        private bool _pagedDocumentOverride = false;

        private readonly DatabaseChanger _changer;
        private readonly AfterExecuteRegistrar _afterExecute;
        private readonly WireAnnotation _wireAnnotation;
        private readonly EntityQueryCache _queryCache;

        public WireAnnotationToDbMapper(DatabaseChanger changer,
            AfterExecuteRegistrar afterExecute,
            WireAnnotation wireAnnotation,
            EntityQueryCache queryCache)
        {
            _changer = changer;
            _afterExecute = afterExecute;
            _wireAnnotation = wireAnnotation;
            _queryCache = queryCache;
        }

        public Annotation Map()
        {
            // Get and sync Annotation with existing entity or create a new one
            DbAnnotation existing = _queryCache.Get<DbAnnotation>(_wireAnnotation.Uid);
            DatabaseId databaseId;
            if (existing != null)
            {
                // Somehow we can end up with a type mismatch that causes a crash. Avoid that.
                if (existing.ProjectUid != _wireAnnotation.ProjectUid || existing.SheetUid != _wireAnnotation.SheetUid)
                {
                    LogManager.GetLoggerForCurrentMethod().Warning($"Dropping annotation with mismatched Project/Sheet {_wireAnnotation.Uid}");
                    _changer.Delete(existing);

                    databaseId = GetDatabaseId();
                }
                else
                {
                    _changer.Update(existing, WireAnnotation.GetDiff(_wireAnnotation, existing));

                    databaseId = existing.Id;
                }
            }
            else
            {
                LogManager.GetLoggerForCurrentMethod().Warning($"New annotation {_wireAnnotation}");
                databaseId = GetDatabaseId();
            }

            // Return the project object generator
            AnnotationGenerator annotation = new AnnotationGenerator
            {
                Database = _changer.Database,
                DatabaseId = databaseId
            };

            // SheetUid must be present and the sheet's DbData must carry a document uid; either
            // Value call throws InvalidOperationException when these are null. The out flag from
            // the override check is stored in _pagedDocumentOverride.
            ModelSheet modelSheet = _queryCache.GetModelSheetAndOverridesCheck(_wireAnnotation.SheetUid.Value, out _pagedDocumentOverride);
            DbDocument document = _queryCache.Get<DbDocument>(modelSheet.DbData.DocumentUid.Value);
            annotation.Sheet = modelSheet.GetGeneratorFromDb();

            if (_wireAnnotation.AsBuiltFileUid != null)
            {
                // An as-built file uid causes a placeholder document to be inserted for it, and
                // that document then takes the place of the sheet's document in the diff below.
                annotation.Document = _queryCache.InsertPlaceholderDocument(_wireAnnotation.AsBuiltFileUid.Value);
            }

            // The diff is computed against the as-built document's DbDocument when one exists, and
            // otherwise against the sheet's document.
            annotation.DbAnnotation = _wireAnnotation.GetDiff(annotation.Document?.DbDocument ?? document, _queryCache);
            annotation.WireAnnotation = _wireAnnotation;

            if (_wireAnnotation.Geometry != null)
            {
                // Real-world coordinates are set first because the next line derives the canvas
                // coordinates from them, so the two calls must stay in this order.
                annotation.DbAnnotation.Geometry = _wireAnnotation.Geometry.CreateRealWorldCoordinates(_queryCache, annotation.DbAnnotation);
                annotation.DbAnnotation.CreateCanvasCoordinatesFromRealWorldCoordinates();
            }
            
            // Execute queued write operations after the first change
            _afterExecute.QueueAction(AfterDatabaseChanging.ExecuteCachedInserts);

            return annotation.WithAllowedEdits();

            // Builds an id from the wire uid, project and sheet; it is used for new annotations
            // and for replacements of mismatched rows.
            DatabaseId GetDatabaseId()
            {
                return new DatabaseId()
                {
                    Uid = _wireAnnotation.Uid,
                    ProjectUid = _wireAnnotation.ProjectUid,
                    SheetUid = _wireAnnotation.SheetUid,
                };
            }
        }
    }
}
