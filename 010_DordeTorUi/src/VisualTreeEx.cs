namespace DordeTor.Ui;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// Provides APIs for working with the logical and visual trees.
/// </summary>
public static class VisualTreeEx
{
    /// <summary>
    /// Gets the parent object.
    /// </summary>
    /// <param name="obj">The child object.</param>
    /// <returns>If the child is a <see cref="ContentElement"/> it asks the content manger for the parent. Otherwise it returns <see cref="VisualTreeHelper.GetParent"/>.</returns>
    public static DependencyObject? GetParent(DependencyObject? obj)
    {
        if (obj is null)
        {
            return null;
        }

        // Content elements are not visuals, so VisualTreeHelper cannot walk them.
        if (obj is ContentElement child)
        {
            // Prefer the content host; fall back to the logical parent when there is none.
            var parent = ContentOperations.GetParent(child);
            if (parent is not null)
            {
                return parent;
            }

            return (child as FrameworkContentElement)?.Parent;
        }

        return VisualTreeHelper.GetParent(obj);
    }

    /// <summary>
    /// Find an ancestor in the visual tree (or logical tree for syncable objects).
    /// </summary>
    /// <typeparam name="T">The type of ancestor to find.</typeparam>
    /// <param name="obj">The object from which to begin searching for an ancestor of the specified type.</param>
    /// <returns>The ancestor object of the specified type, if one is found; otherwise, null.</returns>
    public static T? FindAncestorOrSelf<T>(this DependencyObject? obj) where T : DependencyObject
    {
        return (T?)FindAncestorOrSelf(obj, typeof(T));
    }

    /// <summary>
    /// Find an ancestor in the visual tree (or logical tree for syncable objects).
    /// </summary>
    /// <param name="obj">The object from which to begin searching for an ancestor of the specified type.</param>
    /// <param name="type">The type of ancestor to find.</param>
    /// <returns>The ancestor object of the specified type, if one is found; otherwise, null.</returns>
    public static object? FindAncestorOrSelf(this DependencyObject? obj, Type type)
    {
        while (obj is not null)
        {
            if (type.IsInstanceOfType(obj))
            {
                return obj;
            }

            // Visual or content parent per step, so the walk can cross from content elements into
            // visuals.
            obj = GetParent(obj);
        }

        return null;
    }

    /// <summary>
    /// Finds a visual descendent
    /// </summary>
    public static IEnumerable<T> FindVisualDescendants<T>(this DependencyObject dependencyObject)
    {
        // Lazy iterator, so this check runs only when enumeration starts.
        if (dependencyObject is null) yield break;
        // Depth-first pre-order: a match is yielded before its own descendants, which are still
        // searched.
        for (var i = 0; i < VisualTreeHelper.GetChildrenCount(dependencyObject); i++)
        {
            var child = VisualTreeHelper.GetChild(dependencyObject, i);
            if (child is T)
            {
                // The object cast is needed because T carries no constraint.
                yield return (T)(object)child;
            }
            foreach (var decendant in child.FindVisualDescendants<T>())
            {
                yield return decendant;
            }
        }
    }

    /// <summary>
    /// Finds a visual descendent of a specific type
    /// </summary>
    public static T? FirstVisualChildOfType<T>(this Visual parent) where T : Visual
    {
        // FirstOrDefault returns the first descendant of T in depth-first pre-order, or null if
        // none exists.
        return FindVisualDescendants<T>(parent).FirstOrDefault();
    }
    
    /// <summary>
    /// Finds the parent if it is the correct type, otherwise null
    /// </summary>
    /// <typeparam name="T">The type of thing to look for</typeparam>
    /// <param name="obj">The child object</param>
    /// <returns>So, parent if it matches the type, null otherwise</returns>
    public static T? FindParentOrSelf<T>(this FrameworkElement? obj) where T : DependencyObject
    {
        // Walks the logical Parent chain only, unlike FindAncestorOrSelf, which follows visual
        // parents.
        object? parent = obj;
        while (parent is not null)
        {
            if (typeof(T).IsInstanceOfType(parent))
            {
                return (T)parent;
            }
            var parentNode = parent as FrameworkElement;
            var parentContentNode = parent as FrameworkContentElement;
            if (parentNode is not null)
            {
                parent = parentNode.Parent;
            }
            else
            {
                // Any other type ends the walk with null.
                parent = parentContentNode?.Parent;
            }
        }
        return null;
    }
    
    /// <summary>
    /// We could use FirstVisualChildOfType<T>, but that is not good for more general recursion 
    /// </summary>
    public static FrameworkElement? FindElement(FrameworkElement? treeRoot, Type type)
    {
        while (treeRoot is not null)
        {
            // Exact type match; subclasses of type are not returned.
            if (treeRoot.GetType() == type)
            {
                return treeRoot;
            }
            // Upward walk stops at the first visual parent that is not a FrameworkElement.
            treeRoot = VisualTreeHelper.GetParent(treeRoot) as FrameworkElement;
        }
        return null;
    }

    /// <summary>
    /// Detaches child from a known container type and throws for any other type. Content is cleared
    /// only when it is this child.
    /// </summary>
    public static void RemoveVisualChild(this DependencyObject parent, UIElement child)
    {
        switch (parent)
        {
            case Panel panel:
                panel.Children.Remove(child);
                break;

            case Decorator decorator:
                if (decorator.Child == child)
                {
                    decorator.Child = null;
                }
                break;

            case ContentPresenter contentPresenter:
                if (contentPresenter.Content == child)
                {
                    contentPresenter.Content = null;
                }
                break;

            // Must follow ContentPresenter and Decorator cases, as the first matching case wins.
            case ContentControl contentControl:
                if (contentControl.Content == child)
                {
                    contentControl.Content = null;
                }
                break;

            case System.Windows.Controls.ItemsControl itemsControl:
                itemsControl.Items.Remove(child);
                break;

            default:
                throw new NotSupportedException($"Removing child ({child}) from type {parent.GetType()} is not supported.");
        }
    }
}
