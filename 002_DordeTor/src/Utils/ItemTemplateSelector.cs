/*
 * Picks WPF data templates from application resources by view model type for three uses: list
 * items, tokens and mention suggestions. Each lookup tests five exact types first, so a subclass
 * of one of them does not match it and falls through. After that, any ITaggableObject type gets
 * the taggable template and anything else gets the base template. A lookup returns null when no
 * Application is running or the key is not found. A second mention overload chooses by taggable
 * object type instead.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using DordeTor.Library.Feature.Admin.UserManagement.ViewModels;
using DordeTor.Library.Feature.Records.Documents;
using DordeTor.Library.Feature.Records.ProjectList;
using DordeTor.Library.ViewModels;
using DordeTor.Utils.Mentions;

namespace DordeTor.Utils
{
    public class ItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Chooses by the item's runtime type, using the list-item mapping.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            return GetItemTemplate(item.GetType());
        }

        public static DataTemplate GetItemTemplate(Type viewModelType)
        {
            if (viewModelType == typeof(AssignableViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("AssignableItemTemplate");
            }
            if (viewModelType == typeof(UserViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("UserViewModelItemTemplate");
            }
            if (viewModelType == typeof(DocumentViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("DocumentViewModelItemTemplate");
            }
            if (viewModelType == typeof(SheetViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("SheetItemTemplate");
            }
            if (viewModelType == typeof(HistorySetViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("HistorySetItemTemplate");
            }
            if (typeof(ITaggableObject).IsAssignableFrom(viewModelType))
            {
                return (DataTemplate)Application.Current?.TryFindResource("BaseTaggableItemTemplate");
            }

            return (DataTemplate)Application.Current?.TryFindResource("BaseItemTemplate");
        }

        /// <summary>
        /// Uses the same order of checks as GetItemTemplate, resolving the matching token template
        /// keys.
        /// </summary>
        public static DataTemplate GetTokenTemplate(Type viewModelType)
        {
            if (viewModelType == typeof(AssignableViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("AssignableTokenTemplate");
            }
            if (viewModelType == typeof(UserViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("UserViewModelTokenTemplate");
            }
            if (viewModelType == typeof(DocumentViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("DocumentViewModelItemTokenTemplate");
            }
            if (viewModelType == typeof(SheetViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("SheetItemTokenTemplate");
            }
            if (viewModelType == typeof(HistorySetViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("HistorySetItemTokenTemplate");
            }
            if (typeof(ITaggableObject).IsAssignableFrom(viewModelType))
            {
                return (DataTemplate)Application.Current?.TryFindResource("BaseTaggableTokenTemplate");
            }

            return (DataTemplate)Application.Current?.TryFindResource("BaseTokenTemplate");
        }

        /// <summary>
        /// Matches GetItemTemplate except in the assignable and document cases, which use
        /// mention-specific templates; users, sheets and history sets reuse their item templates.
        /// </summary>
        public static DataTemplate GetMentionItemTemplate(Type viewModelType)
        {
            if (viewModelType == typeof(AssignableViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("TaggableItemMentionTemplate");
            }
            if (viewModelType == typeof(UserViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("UserViewModelItemTemplate");
            }
            if (viewModelType == typeof(DocumentViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("DocumentItemMentionTemplate");
            }
            if (viewModelType == typeof(SheetViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("SheetItemTemplate");
            }
            if (viewModelType == typeof(HistorySetViewModel))
            {
                return (DataTemplate)Application.Current?.TryFindResource("HistorySetItemTemplate");
            }
            if (typeof(ITaggableObject).IsAssignableFrom(viewModelType))
            {
                return (DataTemplate)Application.Current?.TryFindResource("BaseTaggableItemTemplate");
            }

            return (DataTemplate)Application.Current?.TryFindResource("BaseItemTemplate");
        }

        /// <summary>
        /// Only Task and Sheet have their own mention templates; every other value, including any
        /// not named in the switch, gets the base taggable item template.
        /// </summary>
        public static DataTemplate GetMentionItemTemplate(TaggableObjectType taggableObjectType)
        {
            switch (taggableObjectType)
            {
                case TaggableObjectType.Task:
                    return (DataTemplate)Application.Current?.TryFindResource("TaggableItemMentionTemplate");
                case TaggableObjectType.Sheet:
                    return (DataTemplate)Application.Current?.TryFindResource("SheetItemMentionTemplate");
            }

            return (DataTemplate)Application.Current?.TryFindResource("BaseTaggableItemTemplate");
        }
    }
}
