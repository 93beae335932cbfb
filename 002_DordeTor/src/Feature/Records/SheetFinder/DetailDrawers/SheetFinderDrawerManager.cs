/*
 * Picks which sheet detail drawer a project tab shows: the single-sheet `SheetDetail` or the
 * `MultipleSheetsDetail`. `ToggleSheetDetailDrawer` opens or closes a drawer on request.
 * `SwapDrawersForSelectionChange` keeps an already open drawer matched to the number of selected
 * sheets. Tracking of the open drawer, adding and closing all come from `BaseDrawerManager`. A new
 * drawer instance is built from the passed view model every time one is opened.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Windows.Controls;
using DordeTor.DetailDrawers;
using DordeTor.Feature.Frameworks.ProjectTabs;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.Utils;
using DordeTor.Library.DataModels;
using DordeTor.Library.Events;
using DordeTor.Utils;

namespace DordeTor.Feature.Records.SheetFinder.DetailDrawers
{
    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class SheetFinderDrawerManager : BaseDrawerManager
    {
        private readonly IApplication application;

        /// <summary>
        /// The base receives the panel, the window and the window's project; `application` is kept
        /// for constructing drawers.
        /// </summary>
        public SheetFinderDrawerManager(IApplication application, Panel drawerContainer, ProjectTabs window) : base(drawerContainer, window, window.Project)
        {
            this.application = application;
        }

        /// <summary>
        /// `CloseAll` runs only when the current drawer is a `SheetDetail`, so any other drawer
        /// kind stays open.
        /// </summary>
        public void CloseSheetDetailDrawer()
        {
            if (CurrentlyOpenDrawer() is SheetDetail)
            {
                CloseAll(null, true);
            }
        }

        public void CloseMultiSheetDetailDrawer()
        {
            if (CurrentlyOpenDrawer() is MultipleSheetsDetail)
            {
                CloseAll(null, true);
            }
        }

        public void SwapDrawersForSelectionChange(
            SheetDetailViewModel edit,
            MultipleSheetsDetailViewModel multiEdit,
            DordeTorEvents events,
            Func<Attachment, ApplicationArea, Task> selectDocument,
            int selectedSheetCount)
        {
            // When the selection becomes empty, whichever of the two sheet drawers is open is
            // closed, and the method stops.
            if (selectedSheetCount == 0)
            {
                //Removed an item
                CloseSheetDetailDrawer();
                CloseMultiSheetDetailDrawer();
                return;
            }

            // For example, a `SheetDetail` open with 3 sheets selected switches to the multi
            // drawer, and a `MultipleSheetsDetail` open with 1 selected switches to the single
            // drawer. A single drawer with 1 selected, a multi drawer with 2 selected, or no open
            // drawer leaves everything as is. Selection changes never open a drawer when none is
            // open.
            var openDrawer = CurrentlyOpenDrawer();

            //Can't open more than one drawer
            //so we know it's one or the other.
            //Control flow is odd because the types
            //match but the multi view has been handling
            //the single selects
            if (openDrawer is SheetDetail && selectedSheetCount > 1)
            {
                //Need to change to the mutli drawer
                CloseSheetDetailDrawer();
                AddDrawer(new MultipleSheetsDetail(application, multiEdit, selectDocument), false, false);
                return;
            }

            if (openDrawer is MultipleSheetsDetail && selectedSheetCount == 1)
            {
                //Need to change to the single drawer
                CloseMultiSheetDetailDrawer();
                AddDrawer(new SheetDetail(application, edit, selectDocument), false, false);
            }
        }

        public void ToggleSheetDetailDrawer(
            SheetDetailViewModel edit,
            MultipleSheetsDetailViewModel multiEdit,
            DordeTorEvents events,
            Func<Attachment, ApplicationArea, Task> selectDocument,
            bool multipleSheets)
        {
            // An open sheet drawer of either kind is closed with `false` as the second argument to
            // `CloseAll`, where the close helpers pass `true`.
            if (CurrentlyOpenDrawer() is SheetDetail || CurrentlyOpenDrawer() is MultipleSheetsDetail)
            {
                CloseAll(null, false);
            }
            else
            {
                // If no sheet drawer is open, `multipleSheets` chooses which drawer to add, built
                // from `multiEdit` or from `edit`.
                if (multipleSheets)
                {
                    AddDrawer(new MultipleSheetsDetail(application, multiEdit, selectDocument), false, false);
                }
                else
                {
                    AddDrawer(new SheetDetail(application, edit, selectDocument), false, false);
                }
            }
        }
    }
}
