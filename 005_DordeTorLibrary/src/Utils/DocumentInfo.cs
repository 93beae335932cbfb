/*
 * Classifies file names by extension into DocumentType categories, using one fixed lower-case
 * extension table and a caller-supplied list of accepted extensions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Utils
{
	public class DocumentInfo
	{
		/// <summary>
		/// Keys are lower-case with a leading dot and the dictionary uses the default
		/// case-sensitive comparer, so lookups must pass a lower-cased extension.
		/// </summary>
		public static readonly IReadOnlyDictionary<string, DocumentType> AllDocumentTypes = new Dictionary<string, DocumentType>()
		{
			{ ".pdf", DocumentType.Pdf },
			{ ".png", DocumentType.Image },
			{ ".jpeg", DocumentType.Image },
			{ ".jpg", DocumentType.Image },
			{ ".gif", DocumentType.Image },
			{ ".bmp", DocumentType.Image },
			{ ".xlsx", DocumentType.Spreadsheet },
			{ ".xls", DocumentType.Spreadsheet },
			{ ".csv", DocumentType.Spreadsheet },
			{ ".rtf", DocumentType.Document },
			{ ".doc", DocumentType.Document },
			{ ".docx", DocumentType.Document },
			{ ".txt", DocumentType.Document },
			{ ".odf", DocumentType.Document },

			{ ".rvt", DocumentType.Generic },
			{ ".dwg", DocumentType.Generic },
			{ ".dxf", DocumentType.Generic },
			{ ".dgn", DocumentType.Generic },
			{ ".dwf", DocumentType.Generic },
			{ ".dwfx", DocumentType.Generic },
			{ ".nwd", DocumentType.Generic },
			{ ".nwc", DocumentType.Generic },
			{ ".kmz", DocumentType.Generic },
			{ ".kml", DocumentType.Generic },

			{ ".webm", DocumentType.Video },
			{ ".mpg", DocumentType.Video },
			{ ".mov", DocumentType.Video },
			{ ".f4v", DocumentType.Video },
			{ ".avi", DocumentType.Video },
			{ ".mp4", DocumentType.Video },
			{ ".wmv", DocumentType.Video }
		};

		public static bool IsValidDocument(string fileName)
		{
			// Every table key is accepted, so the result depends only on whether the extension is
			// known; the test is against the enum's zero value.
			return GetDocumentType(fileName, AllDocumentTypes.Keys.ToArray()) != 0;
		}

		public static DocumentType GetDocumentType(string fileName, string[] accepted)
		{
			var sanitizedFileName = Configuration.SanitizeFileName(fileName, "_");
			// The extension keeps its dot and is lower-cased, e.g. "Plan.PDF" gives ".pdf"; a name
			// with no extension gives an empty string.
			var extension = Path.GetExtension(sanitizedFileName ?? string.Empty).ToLower();
			// An extension must be both in accepted, compared case-insensitively, and in the
			// table; accepted {".png"} with "a.pdf" returns Unknown.
			if (accepted.Any(x => x.ToLower() == extension))
			{
				if (AllDocumentTypes.TryGetValue(extension, out var documentType))
				{
					return documentType;
				}
			}

			return DocumentType.Unknown;
		}
	}
}
