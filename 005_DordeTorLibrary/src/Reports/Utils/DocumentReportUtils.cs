using ClosedXML.Excel;
using Docentric.Documents;
using Docentric.Documents.ObjectModel;
using DordeTor.Library.DataModels.Reports;
using DordeTor.Library.Reports.ReportTemplates;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;
using DordeTor.Library.Utils;

namespace DordeTor.Library.Reports.Utils
{
    /// <summary>
    /// File helpers for report templates. GetFiles lists every file under a folder and all its
    /// subfolders whose extension matches the enum member's serialized name, returning full paths.
    /// GetUserReportTemplateFolder ensures the template folder exists under the root data
    /// directory.
    /// </summary>
    public static class DocumentReportUtils
    {
        public static List<string> GetFiles(string folderPath, FileExtension fileExtension)
        {
            DirectoryInfo folder = new DirectoryInfo(folderPath);
            // The extension text comes from the enum member name held in the cache, not from
            // ToString, so it follows whatever name that cache returns.
            var enumMember = EnumMemberCache.GetEnumMemberName(fileExtension);
            // DirectoryInfo.GetFiles throws DirectoryNotFoundException if folderPath does not
            // exist.
            var files = folder.GetFiles($"*.{enumMember}", SearchOption.AllDirectories);
            return files.Select(x => x.FullName).ToList();
        }

        public static string GetUserReportTemplateFolder()
        {
            // CreateDirectory does nothing if the folder already exists, so calling this
            // repeatedly is harmless and always returns the same path.
            DirectoryInfo directory = Directory.CreateDirectory(Path.Combine(Configuration.RootDataDirectory, "ReportTemplates"));

            return directory.FullName;
        }
    }
}
