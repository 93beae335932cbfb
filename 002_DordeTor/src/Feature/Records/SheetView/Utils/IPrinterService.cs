/*
 * Printing contract with five Print overloads. They cover a snapshot with base and overlay sheets,
 * a project's snapshots under a header, an image stream for one sheet, an image with two sheets
 * plus description and orientation, and image-description pairs with a header and orientation.
 */
using System.Collections.Generic;
using System.Printing;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Sheets;

namespace DordeTor.Feature.Records.SheetView.Utils
{
	public interface IPrinterService
	{
		void Print(Snapshot snapshot, Sheet baseSheet, Sheet overlaySheet);
		void Print(Project project, IEnumerable<Snapshot> snapshots, string header);
		void Print(Project project, System.IO.MemoryStream snapshot, ISheet sheet);
		void Print(Project project, System.IO.MemoryStream snapshot, ISheet baseSheet, ISheet overlaySheet, string description, PageOrientation pageOrientation);
		void Print(Project project, IEnumerable<(System.IO.MemoryStream Image, string Description)> sheetImages, string header, PageOrientation pageOrientation);
	}
}
