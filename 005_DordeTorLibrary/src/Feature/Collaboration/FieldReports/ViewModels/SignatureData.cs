/*
 * Wraps a dynamic ExpandoObject whose "data" member holds an immutable Storage record and exposes
 * that record's fields for data binding. Any property change on the expando is turned into
 * PropertyChanged events for all five exposed properties, because every one of them reads from the
 * current data member. Save replaces the record as a whole instead of changing its fields. Dispose
 * ends the change subscription.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Reactive;
using System.Reactive.Disposables;
using DordeTor.Library.DataModels;
using DordeTor.Library.Utils;
using DordeTor.Utils.Extensions;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    public class SignatureData : INotifyPropertyChanged, IDisposable
    {
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global", Justification = "DataBinding")]
        public string SvgVal => Data.SvgVal;

        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global", Justification = "DataBinding")]
        public string Name => Data.Name;

        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global", Justification = "DataBinding")]
        public DateTime? UpdatedAt => Data.UpdatedAt;

        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global", Justification = "DataBinding")]
        public IUserModel SignatureUpdatedBy => Data.SignatureUpdatedBy;

        /// <summary>
        /// True only when the SVG text has at least one non-whitespace character, so a null SvgVal
        /// after Save counts as invalid.
        /// </summary>
        [SuppressMessage("ReSharper", "UnusedAutoPropertyAccessor.Global", Justification = "DataBinding")]
        public bool IsValid => !string.IsNullOrWhiteSpace(SvgVal);

        /// <summary>
        /// Holds the expando change subscription until Dispose.
        /// </summary>
        private readonly CompositeDisposable disposables = new CompositeDisposable();
        private readonly ExpandoObject signature;

        public Storage Data => Signature.data;

        private dynamic Signature => signature;

        public event PropertyChangedEventHandler PropertyChanged;

        public SignatureData(ExpandoObject signature)
        {
            this.signature = signature;

            // Does not check which member changed, so every change re-raises all five names.
            disposables.Add(signature.PropertyChangedObservable()
                .Subscribe(x =>
                {
                    using (signature.DisableStateChanges())
                    {
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SvgVal)));
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name)));
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsValid)));
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(UpdatedAt)));
                        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SignatureUpdatedBy)));
                    }
                }));
        }

        public void Save(IUserModel actor, string name, string svgVal)
        {
            // Blank input becomes null and other input is trimmed: "  x " becomes "x", and "   "
            // becomes null.
            name = string.IsNullOrWhiteSpace(name) ? null : name.Trim();
            svgVal = string.IsNullOrWhiteSpace(svgVal) ? null : svgVal.Trim();

            // Assigning a new immutable Storage changes the expando's data member, which
            // ExpandoObject reports as a property change. The timestamp is recorded in UTC.
            Signature.data = new Storage(name, svgVal, DateTime.UtcNow, actor);
        }
        
        public void Dispose() => disposables.Dispose();

        public class Storage
        {
            public string SvgVal { get; }
            public string Name { get; }
            public DateTime? UpdatedAt { get; }
            public IUserModel SignatureUpdatedBy { get; }

            public Storage(string name, string svgVal, DateTime? updatedAt, IUserModel signatureUpdatedBy)
            {
                Name = name;
                SvgVal = svgVal;
                UpdatedAt = updatedAt;
                SignatureUpdatedBy = signatureUpdatedBy;
            }
        }
    }
}
