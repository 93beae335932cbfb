using DordeTor.Library.Authentication;
using DordeTor.Library.DataModels;
using DordeTor.Library.Flux.Common;
using DordeTor.Utils;
using System.Collections.Immutable;
using DordeTor.Library.Features.Misc.Common;

namespace DordeTor.Library.Feature.Records.Viewables
{
    /// <summary>
    /// Kind of viewable.
    /// </summary>
    public enum ViewableType
    {
        File,
        Model
    }
}
