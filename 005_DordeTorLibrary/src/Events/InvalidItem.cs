/*
 * Pairs an item with the reason it is invalid; the static Create lets the compiler infer both type
 * arguments from its inputs.
 */
namespace DordeTor.Library.Events
{
	public static class InvalidItem
	{
		public static InvalidItem<TItem, TReason> Create<TItem, TReason>(TItem item, TReason reason)
		{
			return new InvalidItem<TItem, TReason>(item, reason);
		}
	}

	public class InvalidItem<TItem, TReason>
	{
		public TItem Item { get; }

		public TReason Reason { get; }

		public InvalidItem(TItem item, TReason reason)
		{
			Item = item;
			Reason = reason;
		}
	}
}
