namespace Docxodus.Delivery;

/// <summary>
/// Fault hook that the publisher calls at each checkpoint.
/// </summary>
internal interface IDeliveryBundleDirectoryPublisherFaultInjector
{
    void OnCheckpoint(DeliveryBundleDirectoryPublisherFaultContext context);
}
