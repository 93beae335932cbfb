/*
 * Lists the button layouts a dialog can use, including vertical and wizard.
 */
namespace DordeTor.Utils.Dialogs
{
    public enum DialogButtonMode
    {
        NoButtons,
        OneButton,
        TwoButtons,
        ThreeButtons,
        ThreeVerticalButtons,
        WizardTwoButtons,
    }
}
