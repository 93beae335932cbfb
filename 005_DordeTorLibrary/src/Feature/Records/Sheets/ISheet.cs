/*
 * A sheet version: whether it is current, its creation time, tile path, pug size and natural sort
 * name, its version set, and a way to mark it viewed from a navigation source.
 */
using System;
using System.Drawing;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public interface ISheet : ISheetBase
    {
        bool IsCurrent { get; }
        DateTime CreatedAt { get; }
        string TilePath { get; }
        SizeF PugSize { get; }
        string NaturalSortName { get; }
        IVersionSet GetVersionSet();
        string VersionSetName { get; }
        string VersionSetUid { get; }
        DateTime VersionSetIssuanceDate { get; }
        void MarkViewed(NavigationSource source);
    }
}
