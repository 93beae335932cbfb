/*
 * Copies a version set's uid, name and issuance date out of one of three model types into get-only
 * properties, so the object does not follow later changes to the model.
 */
using System;
using DordeTor.Utils;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Sheets.Models;

namespace DordeTor.Library.Feature.Records.Sheets
{
    public class RalnonoVersionSet : NotifyPropertyChanged, IVersionSet
    {
        public string Uid { get; }
        public string Name { get; }
        public DateTime IssuanceDate { get; }

        public RalnonoVersionSet(SheetHistoryItemModel sheetHistory)
        {
            // A history item carries its version set fields under Version-prefixed names.
            Uid = sheetHistory.VersionUid.UidString;
            Name = sheetHistory.VersionName;
            IssuanceDate = sheetHistory.VersionIssuanceDate;
        }
        public RalnonoVersionSet(VersionSetModel versionSet)
        {
            Uid = versionSet.Uid.UidString;
            Name = versionSet.Name;
            IssuanceDate = versionSet.IssuanceDate;
        }
        public RalnonoVersionSet(VersionSetAggregateModel versionSet)
        {
            Uid = versionSet.Uid.UidString;
            Name = versionSet.Name;
            IssuanceDate = versionSet.IssuanceDate;
        }
        /// <summary>
        /// Gives the type name, uid and name separated by spaces.
        /// </summary>
        public override string ToString() => "RalnonoVersionSet " + Uid + " " + Name;
    }
}
