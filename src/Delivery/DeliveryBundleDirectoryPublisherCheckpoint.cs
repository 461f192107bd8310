/*
 * Lists the points of publication at which the fault hook is called.
 */
namespace Docxodus.Delivery;

internal enum DeliveryBundleDirectoryPublisherCheckpoint
{
    StageCreated,
    ArtifactWritten,
    StagedBytesVerified,
    Published,
}
