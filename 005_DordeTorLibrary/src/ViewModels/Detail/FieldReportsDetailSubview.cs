using System;
using DordeTor.Library.Feature.Collaboration.FieldReports.ViewModels;
using DordeTor.Library.ViewModels.Detail.StaplePacks;

namespace DordeTor.Library.ViewModels.Detail
{
    /// <summary>
    /// The field report screen's detail drawers: the options and share (staple pack) view models, each made on demand
    /// by its accessor.
    /// </summary>
    public class FieldReportsDetailSubview
    {
        public FieldReportsDetailSubview(Func<FieldReportsDetailSubview, FieldReportOptionsDetailViewModel> optionsViewAccessor,
            Func<FieldReportsDetailSubview, StaplePackDetailViewModel> staplePackViewAccessor)
        {
            OptionsView = new Lazy<FieldReportOptionsDetailViewModel>(() => optionsViewAccessor(this));
            StaplePackView = new Lazy<StaplePackDetailViewModel>(() => staplePackViewAccessor(this));
        }

        public Lazy<FieldReportOptionsDetailViewModel> OptionsView { get; }

        public Lazy<StaplePackDetailViewModel> StaplePackView { get; }
    }
}
