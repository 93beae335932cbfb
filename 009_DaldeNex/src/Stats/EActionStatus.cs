/*
 * Names three action states: submitted, failed and succeeded.
 */
namespace DaldeNex.Stats
{
    public enum EActionStatus
    {
        Submitted,
        Failed,
        Succeeded
    }
}
