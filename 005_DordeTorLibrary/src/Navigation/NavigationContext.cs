/*
 * Records how a navigation started: its navigation type, its action center update type, the link
 * type taken from startup arguments, and its source. Each public constructor fills the parts it
 * doesn't take with Unknown or Other, then calls the single private constructor. Only
 * StartupArgumentsLinkType can be set after construction; NavigationPath sets it when it parses a
 * legacy link.
 */
using DordeTor.Library.Events;

namespace DordeTor.Library.Navigation {
    public class NavigationContext {
        public NavigationType NavigationType { get; }
        public ActionCenterUpdateType ActionCenterUpdateType { get; }
        public StartupArgumentsLinkType StartupArgumentsLinkType { get; set; }
        public NavigationSource Source { get; }

        public NavigationContext(NavigationSource source) : this(NavigationType.Unknown, ActionCenterUpdateType.Unknown,
            StartupArgumentsLinkType.Other, source) {
        }

        /// <summary>
        /// An action center update always yields type ActionCenter with source ActionCenter.
        /// </summary>
        public NavigationContext(ActionCenterUpdateType actionCenterUpdateType) : this(NavigationType.ActionCenter,
            actionCenterUpdateType, StartupArgumentsLinkType.Other, NavigationSource.ActionCenter) {
        }

        public NavigationContext(NavigationType navigationType, NavigationSource source) : this(navigationType,
            ActionCenterUpdateType.Unknown, StartupArgumentsLinkType.Other, source) {
        }

        public NavigationContext(NavigationType navigationType) : this(navigationType, ActionCenterUpdateType.Unknown,
            StartupArgumentsLinkType.Other, NavigationSource.Unknown) {
        }

        private NavigationContext(NavigationType navigationType, ActionCenterUpdateType actionCenterUpdateType,
            StartupArgumentsLinkType startupArgumentsLinkType, NavigationSource source) {
            NavigationType = navigationType;
            ActionCenterUpdateType = actionCenterUpdateType;
            StartupArgumentsLinkType = startupArgumentsLinkType;
            Source = source;

            // If the type is still Unknown but an update type was given, the context becomes an
            // action center navigation and the source passed in is replaced.
            if (NavigationType == NavigationType.Unknown && actionCenterUpdateType != ActionCenterUpdateType.Unknown) {
                NavigationType = NavigationType.ActionCenter;
                Source = NavigationSource.ActionCenter;
            }
        }
    }
}
