/*
 * Declares the tabs of the hyperlink picker and a flags enum that chooses which link targets to
 * include.
 */
using System;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using DynamicData;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Frameworks.ProjectHistory;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.Sheets;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Library.Migrations;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SexyInject;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels
{
    public enum HyperLinkPickerTab
    {
        Sheets,
        Attachments,
        Rfis,
    }

    /// <summary>
    /// Each option is its own bit, so options combine with |. All is 0x07, which is Rfis 0x01 |
    /// Attachments 0x02 | Sheets 0x04.
    /// </summary>
    [System.Flags]
    public enum HyperlinkFilterOption
    {
        Rfis = 0x01,
        Attachments = 0x02,
        Sheets = 0x04,
        All = 0x07,
    }
}
