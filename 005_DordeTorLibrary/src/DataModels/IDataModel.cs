/*
 * Root of the data layer: the logged-in user, the repositories for projects, change sets,
 * summaries, users and update plans, and ReactiveUI-style change streams.
 */
using DordeTor.Library.Repositories;
using ReactiveUI;
using System;
using System.ComponentModel;

namespace DordeTor.Library.DataModels
{
    public interface IDataModel
    {
        IUserModel LoggedInUser { get; set; }

        IProjectsRepository Projects { get; }

        RootObjectChangeSetsRepository RootObjectChangeSets { get; }

        ChangeSetsRepository ChangeSets { get; }

        ProjectSummariesRepository ProjectSummaries { get; }

        UsersRepository Users { get; }

        UpdatePlansRepository UpdatePlans { get; }

        IObservable<IReactivePropertyChangedEventArgs<IReactiveObject>> Changing { get; }

        IObservable<IReactivePropertyChangedEventArgs<IReactiveObject>> Changed { get; }

        IObservable<Exception> ThrownExceptions { get; }

        void Logout();

        /// <summary>
        /// Returns a scope during which change notifications are off; they resume when the scope is
        /// disposed, so bulk edits are wrapped in using.
        /// </summary>
        IDisposable SuppressChangeNotifications();

        bool AreChangeNotificationsEnabled();

        /// <summary>
        /// Following the ReactiveUI pattern, changes made while the returned scope is open are
        /// raised when it is disposed.
        /// </summary>
        IDisposable DelayChangeNotifications();

        event PropertyChangingEventHandler PropertyChanging;

        event PropertyChangedEventHandler PropertyChanged;
    }
}
