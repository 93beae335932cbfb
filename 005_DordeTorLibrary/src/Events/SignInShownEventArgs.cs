/*
 * Reports that sign-in was shown, with a single IsReauth flag fixed at construction.
 */
using System;

namespace DordeTor.Library.Events
{
    public class SignInShownEventArgs : EventArgs
    {
        public bool IsReauth { get; }

        public SignInShownEventArgs(bool isReauth)
        {
            IsReauth = isReauth;
        }
    }
}
