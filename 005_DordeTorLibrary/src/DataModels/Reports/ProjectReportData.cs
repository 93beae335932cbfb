/*
 * Plain holder for report header data: project identity, author, address, date, and optional logo
 * and sheet snapshot images.
 */
using System;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.DataModels.Reports
{
    public class ProjectReportData
    {
        public string ProjectUid { get; set; }
        public string ProjectName { get; set; }
        public string Author { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public DateTime Date { get; set; }
        public string CountDescription { get; set; }
        public byte[] LogoImage { get; set; }
        /// <summary>
        /// Computed on each read from the byte array through AnyAndNotNull, so setting LogoImage
        /// changes it at once.
        /// </summary>
        public bool HasLogoImage => LogoImage.AnyAndNotNull();
        public bool NewPagePerItem { get; set; }
        public byte[] SheetSnapshot { get; set; }
        public bool HasSheetSnapshot => SheetSnapshot.AnyAndNotNull();
        public string SnapshotSheetName { get; set; }
    }
}
