/*
 * Sets the features a project requires against the supported features. RequiredFeatures is an
 * immutable set and SupportedFeatures a read-only list, and only ProjectUid stays settable after
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace DordeTor.Library.Events
{
    public class UpdateRequiredEventArgs : EventArgs
    {
        public string ProjectUid { get; set; }
        public ImmutableHashSet<string> RequiredFeatures { get; }
        public IReadOnlyList<string> SupportedFeatures { get; }

        public UpdateRequiredEventArgs(string projectUid, ImmutableHashSet<string> requiredFeatures, IReadOnlyList<string> supportedFeatures)
        {
            ProjectUid = projectUid;
            RequiredFeatures = requiredFeatures;
            SupportedFeatures = supportedFeatures;
        }
    }
}
