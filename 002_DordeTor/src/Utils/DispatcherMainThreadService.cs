using System.Threading;
using System.Windows;
using DordeTor.Library.Utils;

namespace DordeTor.Utils
{
	/// <summary>
	/// True only when a WPF application exists and the calling thread is its dispatcher thread.
	/// </summary>
	public class DispatcherMainThreadService : IMainThreadService
	{
		public bool IsOnMainThread
		{
			get => Application.Current != null && Thread.CurrentThread == Application.Current.Dispatcher.Thread;
		}
	}
}
