/*
 * Names the kinds of banner; None comes first, so it is the default value.
 */
using System.Windows;

namespace DordeTor.Ui
{
    public enum BannerType { None, Warning, Error, Success }
}
