using System.Collections.Generic;
using System.Collections.Immutable;
using System;
using System.Reactive.Linq;
using Autodesk.RALNONO.AnalyticsLib;
using DordeTor.Library.DataModels;
using DordeTor.Library.Feature.Collaboration.Photos.ViewModels;
using DordeTor.Library.Properties;
using SexyInject;

namespace DordeTor.Library.Integration.Tests
{
    /// <summary>
    /// 005's view models take Constructor&lt;T&gt; delegates that a registry hands in; DordeTorRegistry
    /// (002, not built yet) registers these patterns and binds the saved settings the same way.
    /// </summary>
    public class RegistryTests
    {
        [Fact]
        public void ViewModelBuiltThroughTheRegistryHasItsOmittedParametersFilled()
        {
            var registry = new Registry();
            registry.RegisterImplicitPattern();
            registry.RegisterPartialApplicationPattern();
            registry.RegisterFactoryPattern();
            registry.RegisterLazyPattern();
            registry.RegisterTransientCachingPattern();
            var settings = SavedSettings.Create(new Dictionary<string, object>
            {
                [nameof(ISettings.CustomPhotoExportsPhotoPerRow)] = 4,
                [nameof(ISettings.CustomPhotoExportsIncludeGPS)] = true,
                [nameof(ISettings.CustomPhotoExportsEmailTo)] = "site@example.com"
            });
            registry.Bind<ISettings>(x => x.To(settings).Cache(Cache.Singleton));

            // As PhotoLogViewModel builds its share drawer: the report-settings constructor is left out.
            var photos = Observable.Return(ImmutableList<IPhotoBase>.Empty);
            var filters = Observable.Return(ImmutableList<GalleryFilterType>.Empty);
            PhotoReportSettingsViewModel shown = null;
            var share = registry.Get<Constructor<SharePhotosDetailViewModel>>()(_ => new SharePhotosDetailViewModel(photos, filters,
                x => shown = x, _ => { }, (_, _) => { }, null, null));
            // Its report-settings view model is built with the saved settings left out in turn.
            share.ShowReportSettingsDrawer.Execute().Subscribe();

            Assert.NotNull(shown);
            Assert.Equal((4, true, "site@example.com"), (shown.SelectedPhotosPerRowKV.Key, shown.ExportIncludeGPS, shown.EmailTo));
        }
    }
}
