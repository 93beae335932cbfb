/*
 * One named annotation filter that can be switched on and off and tests annotations with a
 * predicate. The generic subclass also carries extra data of any type.
 */
using System;
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using ReactiveUI.Fody.Helpers;

namespace DordeTor.Library.Feature.Records.SheetView.ViewModels {
	public class SheetViewerFilterModel : BaseViewModel {
		private readonly Func<Annotation, bool> predicate;

		[Reactive]
		public bool IsActive { get; set; }

		public string Name { get; }

		public SheetViewerFilterValue Value { get; }

		public virtual bool IsAccepted(Annotation annotation) => predicate(annotation);

		public SheetViewerFilterModel(string name, SheetViewerFilterValue value, Func<Annotation, bool> predicate = null) {
			Name = name;
			Value = value;
			// With no predicate, every annotation is accepted.
			this.predicate = predicate ?? (_ => true);
		}
	}

	public class SheetViewerFilterModel<T> : SheetViewerFilterModel {
		public T FilterData { get; }

		public SheetViewerFilterModel(string name, SheetViewerFilterValue value, Func<Annotation, bool> predicate, T filterData) : base(name, value, predicate) {
			FilterData = filterData;
		}
	}
}
