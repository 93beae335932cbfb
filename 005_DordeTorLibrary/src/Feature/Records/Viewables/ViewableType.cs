/*
 * Whether a viewable is a file or a model. File is 0.
 */
using DordeTor.Library.DataModels;
using DordeTor.Utils;
using System.Collections.Immutable;

namespace DordeTor.Library.Feature.Records.Viewables
{
    public enum ViewableType
    {
        File,
        Model
    }
}
