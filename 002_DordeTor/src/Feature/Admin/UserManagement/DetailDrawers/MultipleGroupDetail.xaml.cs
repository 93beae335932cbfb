/*
 * Declares the base type that pairs MultipleGroupDetail with MultipleGroupDetailViewModel for
 * ReactiveUI.
 */
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{

    public class MultipleGroupDetailBase : ViewForUserControl<MultipleGroupDetailViewModel, MultipleGroupDetail>
    {

    }
}
