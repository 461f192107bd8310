/*
 * Lists the directed relationships between two artifacts of a bundle.
 */
namespace Docxodus.Delivery;

public enum DeliveryArtifactRelationshipKind
{
    RenderedFrom,
    VariantOf,
}
