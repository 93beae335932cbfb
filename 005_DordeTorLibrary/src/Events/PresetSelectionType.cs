/*
 * Says whether a preset selection was custom or the default.
 */
using DordeTor.Library.Feature.Collaboration.Tasks;
using DordeTor.Utils.Collections;

namespace DordeTor.Library.Events
{
    public enum PresetSelectionType
    {
        Custom,
        Default
    }
}
