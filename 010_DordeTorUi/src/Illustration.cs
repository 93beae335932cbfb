using System.Windows;
using System.Windows.Controls;
using DordeTor.Ui.Assets;
using SharpVectors.Converters;

namespace DordeTor.Ui
{
    /// <summary>
    /// Provides a Code-Binding memento to keep an Illustration tied to a metadata location and a color state.
    /// </summary>
    public class Illustration : SvgViewbox
    {
        /// <summary>
        /// Setting the metadata alone picks the Uri for the current IsColor value.
        /// </summary>
        public static readonly DependencyProperty IllustrationMetadataProperty = DependencyProperty.Register("IllustrationMetadata", typeof(IllustrationMetadata), typeof(Illustration),
            new UIPropertyMetadata(null, OnIllustrationMetadataChanged)
            );

        /// <summary>
        /// Defaults to true, so the colour file is used unless IsColor is set to false.
        /// </summary>
        public static readonly DependencyProperty IsColorProperty = DependencyProperty.Register("IsColor", typeof(bool), typeof(Illustration),
            new UIPropertyMetadata(true, OnIsColorChanged)
            );

        /// <summary>
        /// Query picks the illustration: an IllustrationMetadata becomes the IllustrationMetadata.
        /// </summary>
        public static readonly DependencyProperty QueryProperty = DependencyProperty.Register("Query", typeof(object), typeof(Illustration),
            new UIPropertyMetadata(null, (d, e) => { if (e.NewValue is IllustrationMetadata metadata) ((Illustration)d).IllustrationMetadata = metadata; }));

        public object Query
        {
            get => GetValue(QueryProperty);
            set => SetValue(QueryProperty, value);
        }

        /// <summary>
        /// Both callbacks share this method. Source is only set when metadata is present, so
        /// switching IsColor before the metadata is set has no visible effect until the metadata
        /// arrives.
        /// </summary>
        private void SetIllustrationColor(DependencyPropertyChangedEventArgs e) {
            if (IllustrationMetadata != null && e.NewValue != e.OldValue) {
                Source = IsColor ? IllustrationMetadata.ColorUri : IllustrationMetadata.GreyUri;
            }
        }

        private static void OnIllustrationMetadataChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var illustration = (Illustration)d;
            illustration.SetIllustrationColor(e);
        }

        private static void OnIsColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            var illustration = (Illustration)d;
            illustration.SetIllustrationColor(e);
        }

        /// <summary>
        /// The file name link to this Illustration. Associates an Illustration with a reference to the backing VectorGraphics file.
        /// </summary>
        public IllustrationMetadata IllustrationMetadata
        {
            get => (IllustrationMetadata)GetValue(IllustrationMetadataProperty);
            set => SetValue(IllustrationMetadataProperty, value);
        }

        /// <summary>
        /// Determines whether the illustration is displayed in color or in grayscale.
        /// </summary>
        public bool IsColor
        {
            get => (bool)GetValue(IsColorProperty);
            set => SetValue(IsColorProperty, value);
        }
    }
}
