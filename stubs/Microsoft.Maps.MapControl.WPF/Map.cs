// Plain stand-in for Microsoft.Maps.MapControl.WPF (the Bing Maps control): it keeps the view state that its
// callers set and read, and renders no map.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Microsoft.Maps.MapControl.WPF {
    public class Location {
        public Location () { }

        public Location ( double latitude, double longitude ) {
            Latitude=latitude;
            Longitude=longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class MapEventArgs : EventArgs { }

    public enum AnimationLevel { None, Full, UserInput }

    public abstract class MapMode { }

    public class RoadMode : MapMode { }

    public class AerialMode : MapMode { }

    public abstract class CredentialsProvider { }

    public class ApplicationIdCredentialsProvider : CredentialsProvider {
        public ApplicationIdCredentialsProvider ( string applicationId ) {
            ApplicationId=applicationId;
        }

        public string ApplicationId { get; }
    }

    public class Pushpin : ContentControl {
        public Location Location { get; set; }
    }

    public class MapCore : Control, IDisposable {
        // Looked up by reflection in DordeTor.Ui.Map's leak cleanup; no animation driver exists here.
        private object _ZoomAndPanAnimationDriver;
        private object _ModeSwitchAnationDriver;

        private readonly Canvas layer = new Canvas ();

        public UIElementCollection Children => layer.Children;

        public Location Center { get; set; } = new Location ();

        public double ZoomLevel { get; set; } = 1;

        public double TargetZoomLevel { get; private set; } = 1;

        public AnimationLevel AnimationLevel { get; set; } = AnimationLevel.Full;

        public MapMode Mode { get; set; } = new RoadMode ();

        public CredentialsProvider CredentialsProvider { get; set; }

        public event EventHandler<MapEventArgs> TargetViewChanged;

        public event EventHandler<MapEventArgs> ViewChangeEnd;

        public event EventHandler<MapEventArgs> ViewChangeOnFrame;

        /// <summary>Moves to the view at once: one frame, no animation.</summary>
        public void SetView ( Location center, double zoomLevel ) {
            TargetZoomLevel=zoomLevel;
            TargetViewChanged?.Invoke ( this, new MapEventArgs () );
            Center=center;
            ZoomLevel=zoomLevel;
            ViewChangeOnFrame?.Invoke ( this, new MapEventArgs () );
            ViewChangeEnd?.Invoke ( this, new MapEventArgs () );
        }

        /// <summary>Centres on the locations' bounds and keeps the zoom level.</summary>
        public void SetView ( IEnumerable<Location> locations, Thickness margin, double heading ) {
            var list = locations.ToList ();
            if ( list.Count==0 )
                return;
            SetView ( new Location ( ( list.Min ( l => l.Latitude )+list.Max ( l => l.Latitude ) )/2,
                ( list.Min ( l => l.Longitude )+list.Max ( l => l.Longitude ) )/2 ), ZoomLevel );
        }

        public void Dispose () {
            Dispose ( true );
            GC.SuppressFinalize ( this );
        }

        protected virtual void Dispose ( bool disposing ) { }
    }

    public class Map : MapCore { }
}

namespace Microsoft.Maps.MapControl.WPF.Core {
    public class MapConfiguration {
        // Looked up by reflection in DordeTor.Ui.Map's leak cleanup: the shared configuration and its
        // queue of pending requests by section. This stand-in queues none.
        private static readonly MapConfiguration configuration = new MapConfiguration ();

        private readonly Dictionary<string, List<object>> requestQueue = new Dictionary<string, List<object>> ();
    }
}

namespace Microsoft.Maps.MapControl.WPF.Overlays {
    public class LoadingErrorMessage : System.Windows.Controls.Control { }
}
