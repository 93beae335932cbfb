/*
 * Wraps one Sheet for display, linking and tagging. SheetUids gathers the Uid of every version in
 * the sheet's history set, or only the sheet's own Uid when HistorySet is null. Equality and
 * hashing delegate to the wrapped Sheet, so two wrappers of the same sheet count as equal.
 */
using System;
using System.Linq;
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels;
using DordeTor.Library.ViewModels.Dialog;
using DordeTor.Utils;
using DordeTor.Utils.Mentions;
using ReactiveUI;

namespace DordeTor.Library.Feature.Records.ProjectList
{
public class SheetViewModel : BaseViewModel, IRelatedLink, ILinkTarget
{
    #region Public Properties

    public Sheet Sheet { get; }
    public string[] SheetUids { get; }
    public string Description => Sheet.Description;
    public string Name => Sheet.Name;

    #endregion

    #region Constructors

    public SheetViewModel(Sheet sheet)
    {
        Sheet = sheet;
        SheetUids = sheet.HistorySet?.Versions.Select(x => x.Uid).ToArray() ?? new[] { sheet.Uid };
    }

    #endregion

    #region Overridden Methods

    public override bool Equals(object? obj)
    {
        return obj is SheetViewModel o && Sheet.Equals(o.Sheet);
    }

    public override int GetHashCode()
    {
        return Sheet.GetHashCode();
    }

    #endregion

    public string Uid => Sheet.Uid;
    public TaggableObjectType ObjectType => TaggableObjectType.Sheet;
}
}
