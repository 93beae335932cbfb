/*
 * A comment is either still Sending (0) or Sent (1).
 */
namespace DordeTor.Foundation.Models
{
    public enum CommentSendingStatus
    {
        Sending,
        Sent
    }
}
