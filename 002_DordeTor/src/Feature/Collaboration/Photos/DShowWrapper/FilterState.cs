/*
 * Run state of a DirectShow filter: stopped is 0, paused is 1 and running is 2.
 */
namespace DordeTor.Feature.Collaboration.Photos.DShowWrapper
{
    public enum FilterState
    {
        State_Stopped,
        State_Paused,
        State_Running
    }
}
