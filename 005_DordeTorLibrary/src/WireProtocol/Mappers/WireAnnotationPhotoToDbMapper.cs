/*
 * Turns one WireAnnotationPhoto from sync into a database row and an AnnotationPhoto model for a
 * project. An existing row is updated from the wire diff, and a missing one is inserted. The model
 * is reused from the project's AnnotationPhotos when present, or else built by a generator from
 * the row plus the annotation and photo found through the query cache. A wire link lacking either
 * uid is logged and mapped to null.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using System.Linq;
using ModelProject = DordeTor.Library.DataModels.Project;
using ModelAsBuiltAnnotationPhoto = DordeTor.Library.DataModels.Annotations.AnnotationPhoto;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public class WireAnnotationPhotoToDbMapper
    {
        private readonly ModelProject _project;
        private readonly DatabaseChanger _changer;
        private readonly EntityQueryCache _queryCache;
        private readonly WireAnnotationPhoto _wireAnnotationPhoto;

        public WireAnnotationPhotoToDbMapper(
            ModelProject project,
            DatabaseChanger changer,
            EntityQueryCache queryCache,
            WireAnnotationPhoto wireAnnotationPhoto)
        {
            _project = project;
            _changer = changer;
            _queryCache = queryCache;
            _wireAnnotationPhoto = wireAnnotationPhoto;
        }

        public ModelAsBuiltAnnotationPhoto Map()
        {
            ModelAsBuiltAnnotationPhoto assetBuiltAnnotationPhoto;
            if (_wireAnnotationPhoto.PhotoUid.HasValue && _wireAnnotationPhoto.AnnotationUid.HasValue)
            {
                DbAnnotationPhoto dbAnnotationPhoto = _queryCache.Get<DbAnnotationPhoto>(_wireAnnotationPhoto.Uid);
                if (dbAnnotationPhoto != null)
                {
                    // The existing row keeps its identity and receives only the diff; the model is
                    // then looked up by the same wire uid.
                    _changer.Update(dbAnnotationPhoto, _wireAnnotationPhoto.GetDiff(dbAnnotationPhoto));
                    assetBuiltAnnotationPhoto = _project.AnnotationPhotos.FirstOrDefault(x => x.Uid == _wireAnnotationPhoto.Uid);
                }
                else
                {
                    // GetDiff(null) yields a full row to insert; the model is left null, so the
                    // generator below always builds it for a new row.
                    dbAnnotationPhoto = _wireAnnotationPhoto.GetDiff(null);
                    _changer.Insert(dbAnnotationPhoto);
                    assetBuiltAnnotationPhoto = null;
                }

                // The generator's id carries no sheet uid. Annotation and Photo are resolved by
                // their wire uids, and WithAllowedEdits produces the model returned.
                assetBuiltAnnotationPhoto = assetBuiltAnnotationPhoto ?? new AnnotationPhotoGenerator
                {
                    Database = _changer.Database,
                    DatabaseId = new DatabaseId
                    {
                        Uid = dbAnnotationPhoto.Uid,
                        ProjectUid = dbAnnotationPhoto.ProjectUid,
                        SheetUid = null,
                    },
                    DbAnnotationPhoto = dbAnnotationPhoto,
                    Annotation = _queryCache.Get<ModelProject, DataModels.Annotations.Annotation>(a => a.Annotations, a => a.Uid == _wireAnnotationPhoto.AnnotationUid),
                    Photo = _queryCache.Get<ModelProject, DataModels.Photo>(a => a.Photos, p => p.Uid == _wireAnnotationPhoto.PhotoUid),
                    Project = _project,
                }.WithAllowedEdits();
            }
            else
            {
                new LogDebugger().Warning("Cannot map WireAnnotationPhoto because its photo or annotation is null " + _wireAnnotationPhoto);
                assetBuiltAnnotationPhoto = null;
            }

            return assetBuiltAnnotationPhoto;
        }
    }
}
