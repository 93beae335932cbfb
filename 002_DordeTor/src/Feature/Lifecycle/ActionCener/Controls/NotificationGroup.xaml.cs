/*
 * Sets the header of a notification group to the seen or new label, based on the grouped value the
 * control is bound to.
 */
using DordeTor.Library.DataModels;
using DordeTor.Localization;
using DordeTor.Ui;
using DordeTor.Utils.Extensions;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows.Data;

namespace DordeTor.Feature.Lifecycle.ActionCener.Controls
{
    /// <summary>
    /// Interaction logic for NotificationGroup.xaml
    /// </summary>
    public partial class NotificationGroup : NotificationGroupBase
    {
        public NotificationGroup()
        {
            InitializeComponent();

            this.WhenActivated(disposables =>
            {
                // ActionCenterDetail groups events by SeenByUser, so each group's Name is a boxed
                // bool. True gives the seen header, false the new header. Other DataContext types
                // are filtered out, leaving the text unchanged.
                this.WhenAnyValue(v => v.DataContext)
                    .OfType<CollectionViewGroup>()
                    .Select(x => (bool) x.Name 
                                     ? DordeTor.Localization.Resources.NotificationsSeenGroupHeader
                                     : DordeTor.Localization.Resources.NotificationsNewGroupHeader)
                    .BindTo(this, x => x.seenStatus.Text)
                    .DisposeWith(disposables);
            });
        }
    }
}
