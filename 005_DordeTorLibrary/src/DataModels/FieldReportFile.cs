/*
 * Holds a field report's attached PDF file record and the helpers that write its bytes to disk and
 * register it in a change-tracking transaction. SavePdfFile writes the bytes under a configured
 * path and returns the uid and path it used. Create can take that uid and path, build the record
 * inside a transaction and link it to the parent FieldReport. The attributes map each property to
 * its database column and wire field.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DordeTor.Library.Database;
using DordeTor.Library.WireProtocol;
using DordeTor.Library.WireProtocol.FieldReportWires;
using DordeTor.Utils;

namespace DordeTor.Library.DataModels
{
    [DbType(typeof(DbFieldReportFile))]
    public class FieldReportFile : ProjectObject
    {
        [WireProperty(nameof(Filename)), DbProperty(nameof(Filename))]
        public string Filename { get; set; }

        [WireProperty(nameof(Size)), DbProperty(nameof(Size))]
        public long Size { get; set; }

        /// <summary>
        /// On the wire the thumbnail URL goes into the Thumbnail member of a nested
        /// WireFieldReportUrls object, not onto a flat field of its own; FileUrl below does the
        /// same with File.
        /// </summary>
        [DbProperty(nameof(FieldReportFile), ForType = typeof(FieldReportFile), ModelInnerProperty = nameof(ThumbnailUrl))]
        [WireProperty(typeof(WireFieldReportUrls), nameof(WireFieldReportUrls.Thumbnail))]
        public string ThumbnailUrl { get; set; }

        [WireProperty(typeof(WireFieldReportUrls), nameof(WireFieldReportUrls.File)), DbProperty(nameof(FieldReportFile), ForType = typeof(FieldReportFile), ModelInnerProperty = nameof(FileUrl))]
        public string FileUrl { get; set; }

        /// <summary>
        /// Both paths are built from this record's Uid and the owning project's summary Uid, so
        /// they need Project to be set.
        /// </summary>
        public string FilePath => Configuration.GetFieldReportPdfPath(Uid, Project.Summary.Uid);

        public string ThumbnailPath => Configuration.GetFieldReportThumbnailPath(Uid, Project.Summary.Uid);

        public FieldReportFile(Project project) : base(project)
        {
        }

        public static FieldReportFile Create(Project project, FieldReport parentFieldReport, long fileSize, ChangeTrackingTransaction existingTx = null, string filename = null, string uid = null)
        {
            // Assigned only inside the local Create below, so it stays null if the transaction
            // never runs that function.
            FieldReportFile returnFile = null;
            try
            {

                if (existingTx != null)
                {
                    // When a caller passes its own transaction, the record joins it and no
                    // separate edit is started.
                    Create(existingTx);
                }
                else
                {
                    project.Edit(Create);
                }
            }
            catch (Exception ex)
            {
                DordeTor.Utils.Loggers.Logger.LogWarning("Field Report pdf failed to save.", ex);
                // Any failure, including one from a caller's transaction, is logged and turned
                // into a null result instead of being thrown.
                return null;
            }

            return returnFile;
            
            void Create(ChangeTrackingTransaction tx)
            {
                var file = tx.Create<FieldReportFile>(project);
                // A null uid or filename is written into the record as null.
                tx.Set(file, x => x.Uid, uid);
                tx.Set(file, x => x.Filename, filename);
                tx.Set(file, x => x.Size, fileSize);
                tx.Set(parentFieldReport, x => x.File, file);
                returnFile = file;
            }
        }

        public static (string uid, string filename) SavePdfFile(byte[] pdfBytes, Project project, string uid = null, string filename = null)
        {
            // A fresh GUID is used when no uid is given, and the default path is derived from that
            // uid and the project's Uid.
            uid = uid ?? Guid.NewGuid().ToString();
            filename = filename ?? Configuration.GetFieldReportPdfPath(uid, project.Uid);

            var directory = Path.GetDirectoryName(filename);
            // The target folder is created first so the write cannot fail on a missing directory;
            // an existing file at that path is overwritten.
            Directory.CreateDirectory(directory);
            File.WriteAllBytes(filename, pdfBytes);

            return (uid, filename);
        }
    }
}
