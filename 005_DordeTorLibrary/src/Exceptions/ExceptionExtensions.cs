/*
 * Helpers for grouping and reporting exceptions. GetGroupingHash concatenates GetMeaningfulName
 * and GetMeaningfulStackTrace and hashes the text with a fixed algorithm, so exceptions of one
 * kind from one call path share a key. Find walks nested and aggregated exceptions for a given
 * type, and the three Report methods share the static IsEnabled switch.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Bugsnag;
using Bugsnag.Clients;
using JetBrains.Annotations;
using DordeTor.Foundation.Exceptions;
using DordeTor.Utils;
using DordeTor.Utils.Extensions;
using DordeTor.Utils.Loggers;
using ReactiveUI;
using DordeTor.Library.DataModels;

namespace DordeTor.Library.Exceptions
{
	public static class ExceptionExtensions
	{
		public static string GetMeaningfulName(this Exception e)
		{
			// Starts from the innermost exception's type, so an exception wrapping an IOException
			// yields "System.IO.IOException". The two checks below test the outer exception, and
			// both may append.
			string errorName = e.GetBaseException().GetType().FullName;

			if (e is IExceptionGroup exceptionGroup)
			{
				errorName += ": " + exceptionGroup.ExtraGroupingInformation;
			}

			if (e is KotlinNativeException kotlinNativeException)
			{
				errorName += ": " + kotlinNativeException.Message;
			}

			return errorName;
		}

		[NotNull]
		public static string GetMeaningfulStackTrace(this Exception e)
		{
			if (e is KotlinNativeException kotlinNativeException)
			{
				return kotlinNativeException.StackTrace;
			}

			// Each line reads Type.Method(ParamType, ...), with parameter type names only and no
			// line numbers or offsets, and lines are joined by CR LF.
			return string.Join("\r\n", e.SelectRecursive(it => it.InnerException)
				.Select(it => new StackTrace(e.GetBaseException()))
				.Reverse()
				.SelectMany(it => it.GetFrames().EmptyIfNull().Reverse())
				.Select((x, i) => new { Index = i, Frame = x })
				.Where(x => IsValidFrame(x.Frame, x.Index))
				.Select(x => x.Frame)
				.Select(x => x.GetMethod().DeclaringType?.FullName + "." + x.GetMethod().Name
				                                                   + "(" + string.Join(", ", x.GetMethod().GetParameters().Select(y => y.ParameterType.Name)) + ")"));
		}

		private static bool IsValidFrame(StackFrame frame, int index)
		{
			string frameName = frame.GetMethod().DeclaringType?.FullName + "." +
			                   frame.GetMethod().Name;

			bool preDordetorApp = frameName != "DordeTor.App.Main";
			bool isTopLevel = index == 0;
			bool insideDordetor = frameName.StartsWith("DordeTor");
			// With & binding tighter than |, this reads preDordetorApp | (isTopLevel &&
			// isTopLevel) | insideDordetor.
			return preDordetorApp | isTopLevel && isTopLevel | insideDordetor;
		}

		[NotNull]
		public static string GetGroupingHash(this Exception e)
		{
			// Apart from the Kotlin and exception-group additions to the name, exception messages
			// do not enter the key.
			string name = e.GetMeaningfulName() + e.GetMeaningfulStackTrace();
			return GetDeterministicHashCode(name).ToString();
		}

		private static int GetDeterministicHashCode(string str)
		{
			unchecked
			{
				// Two running hashes of the form hash*33 ^ char, one over even-index chars and one
				// over odd-index chars, are combined at the end, and unchecked lets overflow wrap.
				// For "ab", hash1 = seed*33 ^ 'a' and hash2 = seed*33 ^ 'b'. Unlike
				// string.GetHashCode, the result is the same in every process.
				int hash1 = 352654597;
				int hash2 = hash1;

				for (int i = 0; i < str.Length; i += 2)
				{
					hash1 = ((hash1 << 5) + hash1) ^ str[i];
					// With an odd length the last char has no partner, so for "a" hash2 stays at
					// the seed.
					if (i == str.Length - 1)
						break;
					hash2 = ((hash2 << 5) + hash2) ^ str[i + 1];
				}

				return hash1 + (hash2 * 1566083941);
			}
		}

		[NotNull]
		public static IEnumerable<T> Find<T>(this Exception ex) where T : Exception
		{
			// Iterator using an explicit stack: nothing runs until the result is enumerated, and
			// each matching exception is yielded when popped, before any of its inner ones.
			Stack<Exception> exceptions = new Stack<Exception>();

			exceptions.Push(ex);

			while (exceptions.Count > 0)
			{
				Exception current = exceptions.Pop();

				if (current is T result)
				{
					yield return result;
				}

				if (current is AggregateException aggregateException)
				{
					foreach (Exception aggregatedException in aggregateException.InnerExceptions)
					{
						exceptions.Push(aggregatedException);
					}
				}

				if (current.InnerException != null)
				{
					exceptions.Push(current.InnerException);
				}
			}
		}

		/// <summary>
		/// Static and shared: setting it to false makes all three Report methods return at once
		/// without logging or notifying.
		/// </summary>
		public static bool IsEnabled { get; set; } = true;

		public static void ReportAsError(
			[ItemNotNull] this Exception e,
			string message,
			params object[] args)
		{
			if (!IsEnabled) return;

			// Logging and the Bugsnag notification are handed to ReactiveUI's main-thread
			// scheduler.
			RxApp.MainThreadScheduler.Invoke(() =>
			{
				Logger.LogError(message, e, args);

				WPFClient.Notify(e, Severity.Error);
			});
		}

		public static void ReportAsWarning(
			[ItemNotNull] this Exception e)
		{
			e.ReportAsWarning(e.Message);
		}

		public static void ReportAsWarning(
			[ItemNotNull] this Exception e,
			string message,
			params object[] args)
		{
			if (!IsEnabled) return;
			RxApp.MainThreadScheduler.Invoke(() =>
			{
				Logger.LogWarning(message, args);

				WPFClient.Notify(e, Severity.Warning);
			});
		}

		public static void ReportAsInfo(
			[NotNull] this Exception e,
			string message,
			params object[] args)
		{
			if (!IsEnabled) return;
			RxApp.MainThreadScheduler.Invoke(() =>
			{
				Logger.LogWarning(message, args);

				WPFClient.Notify(e, Severity.Info);
			});
		}
	}
}
