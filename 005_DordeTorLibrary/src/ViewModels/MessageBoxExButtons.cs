/*
 * Provides the shared set of buttons offered by the extended message box. Each button is labelled
 * with a localized text from the Resources class.
 */
namespace DordeTor.Library.ViewModels
{
    using System.Runtime.CompilerServices;
    using DordeTor.Localization;
    using DordeTor.Utils.Dialogs;
    using Resources = DordeTor.Localization.Resources;

    public static class MessageBoxExButtons
    {
        /// <summary>
        /// Each getter-only property is initialized once, when the class is first used. Every later
        /// read returns that same instance, so a chosen button can be compared against these
        /// properties by reference.
        /// </summary>
        public static MessageBoxExButton OK { get; } = new MessageBoxExButton(Resources.OK);
        public static MessageBoxExButton Keep { get; } = new MessageBoxExButton(Resources.Keep);
        public static MessageBoxExButton Discard { get; } = new MessageBoxExButton(Resources.Discard);
        public static MessageBoxExButton Delete { get; } = new MessageBoxExButton(Resources.Delete);
        /// <summary>
        /// Yes and No take the message-box-specific resource entries, not general-purpose ones.
        /// </summary>
        public static MessageBoxExButton Yes { get; } = new MessageBoxExButton(Resources.MsgBoxExYes);
        public static MessageBoxExButton No { get; } = new MessageBoxExButton(Resources.MsgBoxExNo);
        /// <summary>
        /// Unlike the others, this stores the value of the new button's Cancel member rather than
        /// the button itself.
        /// </summary>
        public static MessageBoxExButton Cancel { get; } = new MessageBoxExButton(Resources.Cancel).Cancel;
        public static MessageBoxExButton Confirm { get; } = new MessageBoxExButton(Resources.Confirm);
        public static MessageBoxExButton Continue { get; } = new MessageBoxExButton(Resources.Continue);
        public static MessageBoxExButton Close { get; } = new MessageBoxExButton(Resources.Close);
        /// <summary>
        /// The label reuses the text of the menu's logout entry.
        /// </summary>
        public static MessageBoxExButton Logout { get; } = new MessageBoxExButton(Resources.MenuLogout);
        public static MessageBoxExButton Archive { get; } = new MessageBoxExButton(Resources.Archive);
        public static MessageBoxExButton DeleteForever { get; } = new MessageBoxExButton(Resources.DeleteForever);
        public static MessageBoxExButton Reset { get; } = new MessageBoxExButton(Resources.Reset);
    }
}
