using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using DordeTor.Library.DataModels;
using DordeTor.Library.ViewModels.Detail;

namespace DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels
{
    /// <summary>
    /// The members FieldReportScreenViewModel.SetupSteps.cs and .Forms.cs use that no other file of the class holds.
    /// </summary>
    public partial class FieldReportScreenViewModel
    {
        private FieldReportsDetailSubview fieldReportsDetailSubview;

        /// <summary>
        /// The model's subscriptions, disposed with it.
        /// </summary>
        private CompositeDisposable CompositeDisposable => disposables;

        /// <summary>
        /// True while an action command asks the PDF-saved toasts to be held back.
        /// </summary>
        private readonly Subject<bool> suppressToastActionCommands = new Subject<bool>();

        private IDisposable weatherCacheSubscription;

        private List<HourlyWeather> hourlyReports;

        private IDisposable shouldDisable;

        private readonly BehaviorSubject<DateTime?> reportDateSubject = new BehaviorSubject<DateTime?>(null);

        private readonly BehaviorSubject<(double Latitude, double Longitude)?> latLongSubject = new BehaviorSubject<(double Latitude, double Longitude)?>(null);

        /// <summary>
        /// Raised each time the report's PDF has loaded.
        /// </summary>
        private readonly Subject<bool> pdfLoadedSubject = new Subject<bool>();

        private bool hasNoErrors(string error) => string.IsNullOrEmpty(error);
    }
}
