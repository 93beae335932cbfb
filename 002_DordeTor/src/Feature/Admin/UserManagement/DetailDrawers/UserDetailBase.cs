/*
 * Non-generic ReactiveUI view base that ties UserDetail to UserDetailViewModel.
 */
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Windows;

namespace DordeTor.Feature.Admin.UserManagement.DetailDrawers
{
    public class UserDetailBase : ViewForUserControl<UserDetailViewModel, UserDetail>
    {
    }
}
