/*
 * Binds the generic ViewForUserControl to the action center view model and drawer, so the drawer's
 * ViewModel is strongly typed.
 */
using DordeTor.DetailDrawers;
using DordeTor.Library.Feature.Lifecycle.ActionCenter;
using DordeTor.Library.Utils;
using DordeTor.Ui;
using DordeTor.Windows;

namespace DordeTor.Feature.Lifecycle.ActionCener.DetailDrawers
{
    public class ActionCenterDetailBase : ViewForUserControl<ActionCenterDetailViewModel, ActionCenterDetail>
    { }
}
