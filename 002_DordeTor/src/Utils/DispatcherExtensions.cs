/*
 * Splits a list into consecutive chunks and hands each chunk to a dispatcher or scheduler
 * separately. For example, 120 items with chunkSize 50 give the ranges [0,50), [50,100) and
 * [100,120).
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Windows.Threading;
using DordeTor.Utils.Extensions;

namespace DordeTor.Utils
{
	public static class DispatcherExtensions
	{
		public static void ChunkDispatch<T>(this Dispatcher dispatcher, Action<T> action, IList<T> items, int chunkSize = 50)
		{
			int startIndex = 0;
			int maxIndex;
			do
			{
				// Captures per-iteration copies, since the lambda runs later and startIndex and
				// maxIndex keep changing.
				int localStartIndex = startIndex;
				int localMaxIndex = maxIndex = Math.Min(items.Count, startIndex + chunkSize);
				// InvokeAsync queues the chunk and returns immediately; chunks run in queue order.
				dispatcher.InvokeAsync(() =>
				{
					for (int i = localStartIndex; i < localMaxIndex; i++)
					{
						action(items[i]);
					}
				});
				startIndex = maxIndex;
			}
			while (maxIndex < items.Count);
		} 
		
		public static void ChunkDispatch<T>(this IScheduler dispatcher, Action<IEnumerable<T>> action, IList<T> items, int chunkSize = 50)
		{
			int startIndex = 0;
			int maxIndex;
			do
			{
				int localStartIndex = startIndex;
				int localMaxIndex = maxIndex = Math.Min(items.Count, startIndex + chunkSize);

				// Each chunk gets its own list, so the action never sees items from another chunk.
				var group = new List<T>();
				for (int i = localStartIndex; i < localMaxIndex; i++)
				{
					group.Add(items[i]);
				}
				dispatcher.Invoke(() =>
				{
					action(group);                    
				});

				startIndex = maxIndex;
			}
			while (maxIndex < items.Count);
		} 
	}
}
