/*
 * A content bubble that shows a one-time tip keyed by a PopupId and remembers in application
 * settings whether the user dismissed it. Clicking the bubble writes a dismissed record for the Id
 * and saves the settings. While loaded, the tip subscribes to popup data changes and collapses
 * itself once its record is marked dismissed. The same check runs when the template is applied,
 * when Id changes and when IsOpen changes, so a dismissed tip stays hidden.
 */
using System;
using System.Linq;
using System.Windows;
using DordeTor.Library;
using DordeTor.Library.Properties;
using DordeTor.Ui;
using System.Reactive.Linq;
using System.Collections.Immutable;

namespace DordeTor.Controls
{
    public class FeatureTip : ContentBubble
    {
        public static readonly DependencyProperty IdProperty = DependencyProperty.Register("Id", typeof(PopupId), typeof(FeatureTip), new PropertyMetadata(PopupId.None, OnIdPropertyChanged));

        private IDisposable dataSubscription;

        /// <summary>
        /// With no stored record for this Id, a fresh PopupData for the Id is returned, so Dismiss
        /// and the auto-close check always have a record to read.
        /// </summary>
        public PopupData Data => DordeTorSettings.Default.PopupData.SingleOrDefault(x => x.Id == Id) ?? new PopupData(Id);

        public PopupId Id
        {
            get => (PopupId) GetValue(IdProperty);
            set => SetValue(IdProperty, value);
        }

        public FeatureTip()
        {
            BubbleClicked += OnBubbleClicked;
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // StartWith runs the dismissed check once on load with the current data, not only on
            // later changes.
            dataSubscription = DordeTorSettings
                .Default
                .PopupDataChanged.StartWith(DordeTorSettings.Default.PopupData)
                .Subscribe(data =>
                {
                    AutoCloseIfDismissed();
                });
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            // Unloading ends the subscription, and a later load subscribes again.
            dataSubscription?.Dispose();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            AutoCloseIfDismissed();
        }

        private static void OnIdPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var featureTip = (FeatureTip) d;
            featureTip.AutoCloseIfDismissed();
        }

        protected override void OnIsOpenChanged(DependencyPropertyChangedEventArgs args)
        {
            // Prevent prompt from reapearing after clearing application settings.
            if (AutoCloseIfDismissed())
            {
                // The base handler is skipped only when this call has just closed the tip.
                return;
            }
            
            base.OnIsOpenChanged(args);
        }

        private void OnBubbleClicked(object sender, EventArgs e)
        {
            Dismiss();
        }

        private bool AutoCloseIfDismissed()
        {
            // IsOpen is captured first so the return value can tell whether this call closed the
            // tip: open and dismissed gives true, while already closed or not dismissed gives
            // false.
            var isOpen = IsOpen;
            if (Data.Dismissed)
            {
                Visibility = Visibility.Collapsed;
                if (IsOpen)
                {
                    IsOpen = false;
                }
                InvalidateVisual();
            }
            return isOpen && !IsOpen;
        }

        public void Dismiss()
        {
            var data = Data;
            if (data != null && !data.Dismissed)
            {
                var settings = DordeTorSettings.Default;
                var newData = data.WithDismissed(true);
                // Records with the same IdString are removed before the new one is added, so the
                // list keeps one record per tip.
                settings.PopupData = settings.PopupData
                    .RemoveAll(x => x.IdString == newData.IdString)
                    .Add(newData);
                settings.Save();
                Visibility = Visibility.Collapsed;
            }
        }
    }
}
