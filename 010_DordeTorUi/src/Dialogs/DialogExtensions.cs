using DordeTor.Utils.Dialogs;

namespace DordeTor.Ui.Dialogs
{
    public static class DialogExtensions
    {
        /// <summary>
        /// Maps the dialog's button mode onto a message box; pressing the primary button gives OK,
        /// secondary gives Cancel, optional gives Option, and anything else gives None.
        /// </summary>
        public static DialogResult ToMessageBoxEx(this Dialog dialog)
        {
            var dialogViewModelBase = ((BasicDialog)dialog)?.ViewModel;
            MessageBoxExButton primaryButton = null;
            MessageBoxExButton secondaryButton = null;
            MessageBoxExButton optionalButton = null;

            // Only the two modes that include an optional button create one; other modes leave it
            // null.
            if (dialogViewModelBase.ButtonMode == DialogButtonMode.PrimarySecondaryAndOptionalButtons || dialogViewModelBase.ButtonMode == DialogButtonMode.SecondaryAndOptionalButtons)
            {
                optionalButton = new MessageBoxExButton(dialogViewModelBase.OptionalButtonText);
            }

            if (dialogViewModelBase.ButtonMode == DialogButtonMode.Secondary || dialogViewModelBase.ButtonMode == DialogButtonMode.PrimarySecondaryAndOptionalButtons || dialogViewModelBase.ButtonMode == DialogButtonMode.SecondaryAndOptionalButtons)
            {
                secondaryButton = new MessageBoxExButton(dialogViewModelBase.SecondaryButtonText);
            }

            if (dialogViewModelBase.ButtonMode == DialogButtonMode.PrimarySecondaryAndOptionalButtons || dialogViewModelBase.ButtonMode == DialogButtonMode.Secondary || dialogViewModelBase.ButtonMode == DialogButtonMode.Primary || dialogViewModelBase.ButtonMode == DialogButtonMode.SecondaryAndOptionalButtons)
            {
                // The primary button is marked as the default, so it is the one chosen by the
                // Enter key.
                primaryButton = new MessageBoxExButton(dialogViewModelBase.PrimaryButtonText).Default;
            }

            var result  = MessageBoxEx.Show(dialogViewModelBase.Title, dialogViewModelBase.Caption, MessageBoxType.YesNoCancel, primaryButton, secondaryButton, optionalButton);
            // Results are compared by reference, so each check is only meaningful when that button
            // was created; a mode that creates none of them ends in None.
            if (result == primaryButton)
            {
                return DialogResult.OK;
            }

            if (result == secondaryButton)
            {
                return DialogResult.Cancel;
            }

            if (result == optionalButton)
            {
                return DialogResult.Option;
            }

            return DialogResult.None;
        }
    }
}
