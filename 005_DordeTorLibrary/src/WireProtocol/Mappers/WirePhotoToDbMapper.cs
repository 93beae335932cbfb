/*
 * Maps one WirePhoto from sync onto the cached photo row and returns a Photo model built by a
 * PhotoGenerator from the database handle and an id. The id comes from the cached row when one
 * exists, and otherwise from the wire uid and project uid.
 */
using DordeTor.Library.Database;
using DordeTor.Library.Database.Changers;
using DordeTor.Library.DataModels;
using DordeTor.Library.DataModels.ProjectObjectGenerators;
using DordeTor.Library.Services.FileServices;
using DordeTor.Library.Utils;
using System;
using ModelPhoto = DordeTor.Library.DataModels.Photo;
using ModelProject = DordeTor.Library.DataModels.Project;
using ModelUserAccount = DordeTor.Library.DataModels.UserAccount;

namespace DordeTor.Library.WireProtocol.Mappers
{
    public class WirePhotoToDbMapper
    {
        private DatabaseChanger _changer;
        private EntityQueryCache _queryCache;
        private ModelProject _project;
        private IFileService _fileService;
        private ModelUserAccount _userAccount;
        private WirePhoto _wirePhoto;

        public WirePhotoToDbMapper(DatabaseChanger changer,
            EntityQueryCache queryCache,
            ModelProject project,
            ModelUserAccount userAccount,
            WirePhoto wirePhoto,
            IFileService fileService)
        {
            _changer = changer;
            _queryCache = queryCache;
            _project = project;
            _userAccount = userAccount;
            _wirePhoto = wirePhoto;
            _fileService = fileService;
        }

        public ModelPhoto Map()
        {
            DbPhoto existingDbPhoto = _queryCache.Get<DbPhoto>(_wirePhoto.Uid);
            DatabaseId databaseId;
            // The cached row keeps its id and is updated in place only when the wire version is
            // newer; a missing row gets a fresh id built from the wire uid instead.
            if (existingDbPhoto != null)
            {
                // Only a strictly newer wire version writes its diff; an equal or older version
                // leaves the row as it is, yet the model is still built from the cached id.
                // Example: wire 3 over db 2 updates the row, while wire 2 over db 2 does not.
                if (_wirePhoto.Version > existingDbPhoto.Version)
                {
                    _changer.Update(existingDbPhoto, _wirePhoto.GetDiff(existingDbPhoto));
                }
                databaseId = existingDbPhoto.Id;
            }
            else
            {
                if (existingDbPhoto == null)
                {
                    new LogDebugger().Warning($"New wire photo: {_wirePhoto}");
                }
                else
                {
                    new LogDebugger().Warning("Wire photo changed: db version " + existingDbPhoto.Version + ", wire version " + _wirePhoto.Version);
                }
                // The new id carries only the uid and the project uid; no sheet uid is set for
                // photos.
                databaseId = new DatabaseId()
                {
                    Uid = _wirePhoto.Uid,
                    ProjectUid = _wirePhoto.ProjectUid,
                };
            }

            // The generator is given only the database and the id; the wire fields are not passed
            // to it directly.
            PhotoGenerator photoGenerator = new PhotoGenerator
            {
                Database = _changer.Database,
                DatabaseId = databaseId,
            };

            return photoGenerator.WithAllowedEdits();
        }
    }
}
