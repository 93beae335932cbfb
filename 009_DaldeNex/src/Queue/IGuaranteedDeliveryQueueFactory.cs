/*
 * Contract for producing a new guaranteed-delivery queue holding items of T.
 */
namespace DaldeNex.Queue
{
    public interface IGuaranteedDeliveryQueueFactory<T>
    {
        IGuaranteedDeliveryQueue<T> Create();
    }

}
