/*
 * Checks that the Resources properties return their resource text, that the plural helpers choose
 * between two forms by count, that a list of three forms throws, and how I18NResources treats keys
 * it does not know.
 */
using System;
using DordeTor.Localization;

namespace DordeTor.Localization.Tests
{
    public class LocalizationTests
    {
        [Fact]
        public void StringsComeFromTheEmbeddedResourceFile()
        {
            Assert.Equal("Photo {0} on Sheet {1}", Resources.ReportPhotoNameFormat);
            Assert.Equal("Photos & Notes", Resources.RootFieldReportFolderName);
            // Keys without English text in the code carry the key itself; dotted keys keep their dots.
            Assert.Equal("worklog.add_row_label", Resources.worklog_add_row_label);
            Assert.Equal("ActionCenterHeader", Resources.ActionCenterHeader);
        }

        [Fact]
        public void PluralHelperPicksTheSingularOnlyForOne()
        {
            Assert.Equal("sheet", 1.GetPluralString("sheet", "sheets"));
            // Zero takes the plural form just as three does; of the counts tried, only one gives
            // the singular.
            Assert.Equal("sheets", 0.GetPluralString("sheet", "sheets"));
            Assert.Equal("sheets", 3.GetPluralString("sheet", "sheets"));
        }

        [Fact]
        public void PluralHelpersGiveTheCountAndTheWord()
        {
            // ToCountAndObject puts the count, a space, then the form; 5 takes the second form,
            // PluralFormTasks2.
            Assert.Equal("5 " + Resources.PluralFormTasks2, PluralLists.TaskPluralForms.ToCountAndObject(5));
            // A count of 1 takes the first form, PluralFormSheets1.
            Assert.Equal("1 " + Resources.PluralFormSheets1, PluralLists.SheetPluralForms.ToCountAndObjectSelected(1));
        }

        [Fact]
        public void PluralListsOtherThanTwoFormsThrow()
        {
            // A list of three forms throws InvalidOperationException even for a count of 2.
            Assert.Throws<InvalidOperationException>(() => new[] { "a", "b", "c" }.ToCountAndObject(2));
        }

        [Fact]
        public void RfiStatusKeysMustBeKnownWhileRolesFallBackToTheirLabel()
        {
            Assert.Equal(Resources.RfiStatusOpen, I18NResources.GetResource("rfi.customize.open"));
            // An RFI status key that has no mapping throws ArgumentOutOfRangeException instead of
            // falling back.
            Assert.Throws<ArgumentOutOfRangeException>(() => I18NResources.GetResource("rfi.customize.unknown"));
            // For a role, the label passed in comes back unchanged when its key is a custom one.
            Assert.Equal("Site boss", I18NResources.GetLocalizedRoleString("Site boss", "projects.roles.custom"));
        }
    }
}
