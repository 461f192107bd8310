/*
 * Lists whether a planned artifact must be produced.
 */
namespace Docxodus.Delivery;

public enum DeliveryArtifactRequiredness
{
    Required,
    Optional,
}
