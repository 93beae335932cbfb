/*
 * Text block whose Text is the trigger string for its tag type. The constructor assigns TagType,
 * and the property-changed callback rewrites Text from TagType.TriggerType on that assignment and
 * on every later one.
 */
using DordeTor.Utils.Mentions;

using System.Windows;
using System.Windows.Controls;

namespace DordeTor.Ui.Mentions
{
    public class MentionHeader : TextBlock
    {
        public MentionHeader(PartialTagType partialTagType)
        {
            this.TagType = partialTagType;
        }

        public PartialTagType TagType
        {
            get { return (PartialTagType)GetValue(TagTypeProperty); }
            set { SetValue(TagTypeProperty, value); }
        }

        /// <summary>
        /// The default metadata value is a User tag type. The callback runs only when the stored
        /// value changes.
        /// </summary>
        public static readonly DependencyProperty TagTypeProperty =
            DependencyProperty.Register("TagType", typeof(PartialTagType), typeof(MentionHeader), new UIPropertyMetadata(new PartialTagType(TaggableObjectType.User), OnObjectTypeChanged));

        private static void OnObjectTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var mentionHeader = (MentionHeader)d;

            mentionHeader.Text = mentionHeader.TagType.TriggerType.ToTriggerString();
        }
    }
}
