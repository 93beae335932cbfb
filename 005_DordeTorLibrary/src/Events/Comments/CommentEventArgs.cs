/*
 * Carries comment analytics data: the base args hold the application area, the comment location
 * and a mentions flag that defaults to false. The two generic subclasses add either a typed
 * comment or an arbitrary context value.
 */
using System;
using DordeTor.Library.Analytics;
using DordeTor.Foundation.Root.Com.Dordetor.Galbevan.Models.Comment;

namespace DordeTor.Library.Events.Comments
{
	public class CommentEventArgs : EventArgs
	{
		public ApplicationArea Area { get; }
		public CommentLocation Location { get; }
		public bool HasMentions { get; }

		public CommentEventArgs(ApplicationArea area, CommentLocation location, bool hasMentions = false)
		{
			Area = area;
			Location = location;
			HasMentions = hasMentions;
		}
	}

	public class CommentEventArgs<TEntity> : CommentEventArgs
		where TEntity : CommentListModel
	{
		public TEntity Comment { get; }

		/// <summary>
		/// Chains to the base without a mentions flag, so HasMentions is always false here; the
		/// context variant below does the same.
		/// </summary>
		public CommentEventArgs(ApplicationArea area, CommentLocation location, TEntity comment)
			: base(area, location)
		{
			Comment = comment;
		}
	}

	public class CommentEventContextArgs<TContext> : CommentEventArgs
	{
		public TContext Context { get; }

		public CommentEventContextArgs(ApplicationArea area, CommentLocation location, TContext context)
			: base(area, location)
		{
			Context = context;
		}
	}
}
