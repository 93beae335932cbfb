/*
 * Pairs a message text with a severity of Error, Warning or Success; both stay settable, and
 * NotNull only annotates, as the constructor stores the text as given.
 */
using JetBrains.Annotations;

namespace DordeTor.Ui
{
    public class DrawerFlag 
    {
        public enum FlagTypes
        {
            Error,
            Warning,
            Success
        }

        [NotNull]
        public string Text { get; set; }

        public FlagTypes Type { get; set; }

        public DrawerFlag([NotNull]string text, FlagTypes type) {
            Text = text;
            Type = type;
        }
    }
}
