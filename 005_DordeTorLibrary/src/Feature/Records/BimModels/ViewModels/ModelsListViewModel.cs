/*
 * Lists the latest model versions of a project as viewable items and tracks which of them the user
 * has selected. A tri-state "all checked" value is recomputed whenever the selection changes.
 * SelectAll uses that value to either clear the selection or select everything. A placeholder flag
 * follows whether the list is empty. Each model version is wrapped in ModelVersionViewModel, which
 * exposes it through the viewable interface.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using DordeTor.Foundation;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.BimModels.Models;
using DordeTor.Library.Database;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Records.Viewables;
using DordeTor.Library.Utils;
using DordeTor.Localization;
using DordeTor.Utils;
using DordeTor.Utils.Collections;
using DordeTor.Utils.Extensions;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.BimModels.ViewModels
{
	using Resources = DordeTor.Localization.Resources;
	public class ModelsListViewModel : BaseViewModel
	{
		/// <summary>
		/// Holds true when every version is selected, false when none are, and null for a partial
		/// selection.
		/// </summary>
		[Reactive]
		public bool? AllModelVersionsChecked
		{
			get; set;
		} = false;
		public ProjectionCollection<ModelVersionModel, ModelVersionViewModel> AllModelVersions { get; }
		public ObservableCollectionEx<ModelVersionViewModel> SelectedModelVersions { get; } =
			new ObservableCollectionEx<ModelVersionViewModel>();
		[Reactive]
		public bool ShowNoResults { get; private set; } = false;
		[Reactive]
		public string NoResultsCaption { get; private set; }

		public ModelsListViewModel(Project project)
		{
			SelectedModelVersions
				.Changed()
				.Select(_ => AllModelVersionsCheckedImpl())
				.Subscribe(x => AllModelVersionsChecked = x)
				.AddTo(disposables);

			// The project context is disposed when this block ends, after the watched collection
			// and its projection have been built from it.
			using (var pgfProject = GalbeVanContext.Instance.ProjectContext(project.Uid))
			{
				AllModelVersions = pgfProject
					.ObjectRepository
					.ModelRepository
					.LatestModelVersions()
					.WatchItems(true, true)
					.AsCollection()
					.DeriveProjection(x => new ModelVersionViewModel(project, x))
					.AddTo(disposables);

				// StartWith sets the placeholder state straight away, before the collection
				// reports any change.
				AllModelVersions
					.Changed()
					.StartWith(Unit.Default)
					.Select(_ => AllModelVersions.Count == 0)
					.Subscribe(empty =>
					{
						NoResultsCaption = Resources.ModelsPlaceholderCaption;
						ShowNoResults = empty;
					})
					.AddTo(disposables);
			}
		}

		/// <summary>
		/// Works as a toggle: a full selection is cleared, while a partial or empty one becomes the
		/// whole list.
		/// </summary>
		public void SelectAll()
		{
			if (AllModelVersionsChecked.GetValueOrDefault())
			{
				SelectedModelVersions.Clear();
			}
			else
			{
				SelectedModelVersions.Set(AllModelVersions);
			}
		}

		/// <summary>
		/// For example, 5 of 5 selected gives true, 0 of 5 gives false and 2 of 5 gives null. With
		/// an empty list the first case is skipped because totalCount is 0, so the result is false.
		/// </summary>
		private bool? AllModelVersionsCheckedImpl()
		{
			var selectedCount = SelectedModelVersions.Count;
			var totalCount = AllModelVersions.Count;
			return (totalCount, selectedCount) switch
			{
				(_, var selected) when totalCount != 0 && selected == totalCount => true,
				(_, 0) => false,
				_ => null
			};
		}
	}

    /// <summary>
    /// Adapts one model version to the viewable interface. LineageUrn is always empty and Revision
    /// is always 0.
    /// </summary>
    public class ModelVersionViewModel : Viewables.IViewable
	{
		public Project Project { get; }

		public string Uid { get; }
		public string Name { get; }
		public DateTime CreatedAt { get; }

		public string BubbleUrn { get; }
		public string LineageUrn => string.Empty;
		public string BubbleViewableGuid { get; }
		public long Revision => 0;
		public Viewables.ViewableType ViewableType => Viewables.ViewableType.Model;
		public string ViewableName => Name;
		public ViewableResource Resource { get; }

		public ModelVersionViewModel(Project project, ModelVersionModel modelVersion)
		{
			Project = project;
			Uid = modelVersion.Uid.UidString;
			Name = modelVersion.Name;
			CreatedAt = modelVersion.CreatedAt;
			BubbleUrn = modelVersion.BubbleUrn.AsDecoded;
			BubbleViewableGuid = modelVersion.BubbleViewableGuid;
			// The resource is keyed by the project uid, the model version uid and the uid of its
			// seed file version.
			Resource = new ViewableResource(project.Uid, modelVersion.Uid.UidString, modelVersion.SeedFileVersionGeneratedUid.UidString, 0);
		}
	}
}
