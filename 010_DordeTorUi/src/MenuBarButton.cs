/*
 * A WPF control for one menu bar entry that shows a label, an icon template and a selected state,
 * and carries a ReactiveCommand; instances come only from the static factories for specific
 * actions. Most factories set a fixed localized label and icon, while others pass observables to
 * the private constructor, which binds them to Text and IsSelected. CreateSnap and CreateFavorite
 * subscribe instead and update several properties per value. Every binding and subscription goes
 * into the shared disposables collection, so the owner must call Dispose to stop the observables
 * from driving the button.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Localization;
using DordeTor.Utils.Extensions;
using ReactiveUI;

namespace DordeTor.Ui
{
    public class MenuBarButton : Control, IDisposable
    {
        /// <summary>
        /// Filled by the constructor and by the factories that subscribe on the new instance;
        /// Dispose ends everything in it at once.
        /// </summary>
        protected readonly CompositeDisposable disposables = new CompositeDisposable();

        static MenuBarButton()
        {
            // Makes WPF look for a style keyed by this type rather than by Control, so the control
            // gets its template from that style.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MenuBarButton), new FrameworkPropertyMetadata(typeof(MenuBarButton)));
        }

        public static readonly DependencyProperty IconTemplateProperty = DependencyProperty.Register(
            "IconTemplate",
            typeof(DataTemplate),
            typeof(MenuBarButton));

        public static readonly DependencyProperty IsSelectedProperty = DependencyProperty.Register(
            "IsSelected",
            typeof(bool),
            typeof(MenuBarButton));

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text",
            typeof(string),
            typeof(MenuBarButton));

        /// <summary>
        /// Typed as ReactiveCommand&lt;Unit, Unit&gt; rather than ICommand, so only such commands,
        /// or null, can be stored here.
        /// </summary>
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register(
            "Command",
            typeof(ReactiveCommand<Unit, Unit>),
            typeof(MenuBarButton));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }

        public DataTemplate IconTemplate
        {
            get { return (DataTemplate)GetValue(IconTemplateProperty); }
            set { SetValue(IconTemplateProperty, value); }
        }

        public ReactiveCommand<Unit, Unit> Command
        {
            get { return (ReactiveCommand<Unit, Unit>)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public static MenuBarButton CreateShare(IObservable<string> text, ReactiveCommand<Unit, Unit> command, IObservable<bool> isSelected)
        {
            // The object initializer runs after the constructor's binding, so Export overwrites
            // any value the observable produced synchronously; later emissions replace Export
            // again.
            return new MenuBarButton(text, command, isSelected)
            {
                Text = DordeTor.Localization.Resources.Export,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("_Share_old")
            };
        }

        public static MenuBarButton CreateShare(ReactiveCommand<Unit, Unit> command, IObservable<bool> isSelected)
        {
            // With no text observable, the label stays the fixed Export string.
            return MenuBarButton.CreateShare(null, command, isSelected);
        }

        public static MenuBarButton CreateFilter(IObservable<int> selectedFilters, ReactiveCommand<Unit, Unit> command, IObservable<bool> isSelected)
        {
            // A count of 3 gives FilterButtonText followed by " (3)", while 0 or a negative count
            // gives the bare text; StartWith shows the bare label before the first count arrives.
            var text = selectedFilters
                .Select(filterCount => filterCount > 0 ? string.Format("{0} ({1})", DordeTor.Localization.Resources.FilterButtonText, filterCount) : DordeTor.Localization.Resources.FilterButtonText)
                .StartWith(DordeTor.Localization.Resources.FilterButtonText);

            return new MenuBarButton(text, command, isSelected)
            {
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("Filter")
            };
        }

        public static MenuBarButton CreateFilter(IObservable<int> selectedFilters, IObservable<bool> isSelected)
        {
            // The button is created with no command.
            return MenuBarButton.CreateFilter(selectedFilters, null, isSelected);
        }

        public static MenuBarButton CreateEdit(ReactiveCommand<Unit, Unit> command, IObservable<bool> isSelected, bool editingAllowed)
        {
            // editingAllowed picks the label and icon together, once at creation: true gives Edit
            // with "Edit", false gives Info with "AlertInformation".
            MenuBarButton button = new MenuBarButton(null, command, isSelected)
            {
                Text = editingAllowed ? DordeTor.Localization.Resources.Edit : DordeTor.Localization.Resources.Info,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>(editingAllowed ? "Edit" : "AlertInformation")
            };

            return button;
        }

        public static MenuBarButton CreateCopy(ReactiveCommand<Unit, Unit> command)
        {
            // This calls the private constructor with all of its defaults, so no observable is
            // bound and the initializer sets every value.
            return new MenuBarButton
            {
                Text = DordeTor.Localization.Resources.Copy,
                Command = command,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("Copy")
            };
        }

        public static MenuBarButton CreatePhotos(ReactiveCommand<Unit, Unit> command)
        {
            return new MenuBarButton
            {
                Text = DordeTor.Localization.Resources.Photos,
                Command = command,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("Camera")
            };
        }

        public static MenuBarButton CreateSnap(ReactiveCommand<Unit, Unit> command, IObservable<bool> snappingEnabled)
        {
            // The initial label and icon match the snapping-off state until snappingEnabled first
            // emits.
            var snapMenuButton = new MenuBarButton
            {
                Text = DordeTor.Localization.Resources.SnapToLinesOff,
                Command = command,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("_CrossHairs")
            };

            snappingEnabled
                .Subscribe(x =>
                {
                    // Each value updates the selected state, label and icon together, so the three
                    // always agree after an emission.
                    snapMenuButton.IsSelected = x;
                    snapMenuButton.Text = x ? DordeTor.Localization.Resources.SnapToLinesOn : DordeTor.Localization.Resources.SnapToLinesOff;
                    snapMenuButton.IconTemplate = x ? ResourceHelper.FindResource<DataTemplate>("_CrossHairsWithCenter") : ResourceHelper.FindResource<DataTemplate>("_CrossHairs");
                })
                .AddTo(snapMenuButton.disposables);

            return snapMenuButton;
        }

        public static MenuBarButton CreateCompare(ReactiveCommand<Unit, Unit> command)
        {
            // Passing three nulls matches the defaults: nothing is bound, and Command is set by
            // the initializer afterwards.
            return new MenuBarButton(null, null, null)
            {
                Text = DordeTor.Localization.Resources.Compare,
                Command = command,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("SheetCompare")
            };
        }

        public static MenuBarButton CreateFavorite(ReactiveCommand<Unit, Unit> command, IObservable<bool> isFavorite)
        {
            var favoriteButton = new MenuBarButton
            {
                Command = command
            };

            // Unlike CreateSnap, this leaves IsSelected unchanged, and Text and IconTemplate stay
            // null until isFavorite emits for the first time.
            isFavorite.Subscribe(x =>
            {
                favoriteButton.Text = x ? DordeTor.Localization.Resources.Favorited : DordeTor.Localization.Resources.Favorite;
                favoriteButton.IconTemplate = x ? ResourceHelper.FindResource<DataTemplate>("StarFilled") : ResourceHelper.FindResource<DataTemplate>("StarOutline");
            })
            .AddTo(favoriteButton.disposables);

            return favoriteButton;
        }

        public static MenuBarButton CreateEdit(ReactiveCommand<Unit, Unit> command)
        {
            return new MenuBarButton
            {
                Command = command,
                Text = DordeTor.Localization.Resources.Edit,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("Edit")
            };
        }

        public static MenuBarButton CreateDelete(ReactiveCommand<Unit, Unit> command)
        {
            return new MenuBarButton
            {
                Command = command,
                Text = DordeTor.Localization.Resources.Delete,
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("Delete")
            };
        }

        public static MenuBarButton CreateDevTools(ReactiveCommand<Unit, Unit> command)
        {
            return new MenuBarButton
            {
                Command = command,
                Text = "DevTools",
                IconTemplate = ResourceHelper.FindResource<DataTemplate>("Settings")
            };
        }

        /// <summary>
        /// Any null observable is skipped, so that property keeps its default; BindTo pushes each
        /// emitted value into the property, and its subscription is kept for Dispose.
        /// </summary>
        private MenuBarButton(IObservable<string> text = null, ReactiveCommand<Unit, Unit> command = null, IObservable<bool> isSelected = null)
        {
            if (text != null)
            {
                text.BindTo(this, x => x.Text).AddTo(disposables);
            }

            if (isSelected != null)
            {
                isSelected.BindTo(this, x => x.IsSelected).AddTo(disposables);
            }
            // Set last, but factories that also set Command in an initializer override this value.
            Command = command;
        }

        public void Dispose()
        {
            // Ending the subscriptions first means no later emission can change the properties of
            // a button that is being torn down. A CompositeDisposable also disposes items added
            // after this call.
            disposables.Dispose();
            // Clears the dependency property so the control no longer holds the command.
            Command = null;
        }
    }
}
