/*
 * GetAllComments is 0 and the default; UserFeatueFlagSync is last at 2.
 */
namespace DordeTor.Foundation.Network
{
    public enum MockApiCall
    {
        GetAllComments,
        GetUnreadComments,
        UserFeatueFlagSync
    }
}
