/*
 * Generates a Photo from stored metadata and adds it to the project's Photos collection.
 * OnGenerate marks the image and thumbnail resources as created locally, outside the transaction.
 * When FromCopy is set, it also copies the files from FilePath and ThumbnailFilePath to the new
 * photo's paths and marks both resources deployed. Every metadata field is then written through
 * the transaction. Callers can use IsPasteable to check that both source files still exist before
 * generating a copy.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using DordeTor.Library.DataModels.Annotations;
using DordeTor.Library.Feature.Collaboration.Photos;
using DordeTor.Library.Utils;
using DordeTor.Utils;
using DordeTor.Utils.Loggers;

namespace DordeTor.Library.DataModels.ProjectObjectGenerators
{
    public class PhotoGenerator : ProjectObjectGenerator
    {
        [DataMember]
        public DateTime? TakenOnDate { get; set; }

        [DataMember]
        public DateTime UserCreatedDate { get; set; }

        [DataMember]
        public string CreatedByEmail { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public long Size { get; set; }

        [DataMember]
        public int Width { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string ThumbnailFilePath { get; set; }

        [DataMember]
        public ImageType ImageType { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public double? Latitude { get; set; }

        [DataMember]
        public double? Longitude { get; set; }

        protected override ProjectObject CreateObject(IChangeTrackingTransaction tx, Project project) => tx.Create<Photo>(project);

        public override string PrefilledGuid { get; set; }

        protected override void OnGenerate(IChangeTrackingTransaction tx, Sheet sheet, ProjectObject projectObject)
        {
            base.OnGenerate(tx, sheet, projectObject);

            var photo = (Photo)projectObject;
            // ImageType is set directly here, before the resource and path work below, and set
            // again through the transaction later.
            photo.ImageType = ImageType;

            ((PhotoResource)photo.Resource).CreatedLocally = true;
            ((PhotoResource)photo.ThumbnailResource).CreatedLocally = true;

            if (FromCopy)
            {
                // A copied photo must carry its creator's email, so a null value fails here before
                // any file is touched.
                Argument.NotNull(CreatedByEmail, nameof(CreatedByEmail));

                // Any failure in creating folders or copying files is logged and swallowed, and
                // generation still sets all metadata. File.Copy without an overwrite flag throws
                // if the destination already exists. A failure partway can leave the image copied
                // but the thumbnail missing, with neither resource marked deployed.
                try
                {
                    var imagePath = photo.ImagePath;
                    var imageFolder = Path.GetDirectoryName(imagePath);
                    // CreateDirectory does nothing when the folder already exists, so an existing
                    // folder raises no error.
                    Directory.CreateDirectory(imageFolder);
                    File.Copy(FilePath, imagePath);

                    var thumbFolder = Path.GetDirectoryName(photo.ThumbnailPath);
                    Directory.CreateDirectory(thumbFolder);
                    File.Copy(ThumbnailFilePath, photo.ThumbnailPath);

                    // Mark the photos as uploaded so they won't go offline.
                    ((PhotoResource)photo.Resource).MarkDeployed();
                    ((PhotoResource)photo.ThumbnailResource).MarkDeployed();
                }
                catch (Exception e)
                {
                    Logger.LogError("Failed in an attempt to clone a photo to a new location", e);
                }
            }

            tx.Set(photo, x => x.CreatedByEmail, CreatedByEmail);
            tx.Set(photo, x => x.TakenOnDate, TakenOnDate);
            tx.Set(photo, x => x.UserCreatedDate, UserCreatedDate);
            tx.Set(photo, x => x.Title, Title);
            tx.Set(photo, x => x.Size, Size);
            tx.Set(photo, x => x.Width, Width);
            tx.Set(photo, x => x.Height, Height);
            tx.Set(photo, x => x.ImageType, ImageType);
            tx.Set(photo, x => x.Description, Description);
            tx.Set(photo, x => x.Latitude, Latitude);
            tx.Set(photo, x => x.Longitude, Longitude);


            // The photo joins the project's Photos list, not the sheet's annotations, in the same
            // transaction as its fields.
            tx.Add(photo.Project, x => x.Photos, photo);
        }
        
        /// <summary>
        /// Checks if the pasted photo is still pasteable / exists on the file system.
        /// </summary>
        public bool IsPasteable()
        {
            // Both the image file and the thumbnail file must exist. A null path makes File.Exists
            // return false rather than throw.
            return File.Exists(FilePath) && File.Exists(ThumbnailFilePath);
        }
    }
}
