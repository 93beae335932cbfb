/*
 * Shows a list of users with a tooltip naming them one per line. Setting Users replaces the items
 * source and rebuilds UsersToolTip from each user's DisplayString. The constructor binds that
 * reactive property to the list's tooltip, so the tooltip follows each assignment.
 */
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Ui;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Markup;

namespace DordeTor.Feature.Controls.WorkflowRFIs.Controls
{
    /// <summary>
    /// Interaction logic for RestrictedUserList.xaml
    /// </summary>
    public partial class RestrictedUserList : UserControl, IComponentConnector
    {
        private ImmutableList<UserViewModel> users;

        public RestrictedUserList()
        {
            InitializeComponent();
            this.SafeOneWayBind(v => v.UsersToolTip, v => v.userClipAndCount.ToolTip);
        }

        public ImmutableList<UserViewModel> Users
        {
            get => users;
            set
            {
                users = value;
                userClipAndCount.ItemsSource = users;
                // Two users shown as "Ann" and "Bo" yield the tooltip "Ann\nBo". A null value is
                // stored and applied as ItemsSource before Select throws on it.
                UsersToolTip = string.Join("\n", users.Select(x => x.DisplayString));
            }
        }

        [Reactive]
        public string UsersToolTip { get; set; }
    }
}
