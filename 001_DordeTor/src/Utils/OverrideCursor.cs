/*
 * Sets a WPF mouse override cursor for a scope. All instances share one static stack: each
 * constructor pushes, and each Dispose pops and restores the cursor below, or none when the stack
 * is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;

namespace DordeTor.Utils
{
    public class OverrideCursor : IDisposable
    {
        public OverrideCursor(Cursor changeToCursor)
        {
            s_cursorStack.Push(changeToCursor);

            if (Mouse.OverrideCursor != changeToCursor)
                Mouse.OverrideCursor = changeToCursor;
        }

        public void Dispose()
        {
            // Pop removes the most recent entry whichever instance is disposed, so nested uses
            // must be disposed in reverse order.
            s_cursorStack.Pop();

            Cursor cursor = (s_cursorStack.Count > 0) ? s_cursorStack.Peek() : null;

            if (cursor != Mouse.OverrideCursor)
                Mouse.OverrideCursor = cursor;
        }

        private static Stack<Cursor> s_cursorStack = new Stack<Cursor>();
    }
}
