/*
 * Extends ITextBox with read-only text, settable content, the border and the clear, action and
 * icon parts, plus a settable Enter handler that takes a flag and the key event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace DordeTor.Ui.Utils
{
    public interface ITextBoxWithContent : ITextBox
    {
        string Text { get; }
        UIElement Content { get; set; }
        Border TextBoxBorder { get; }
        Button ClearButton { get; }
        Button ActionButton { get; }
        ContentPresenter IconContent { get; }
        Action<bool, KeyEventArgs> OnEnter { get; set; }
    }
}
