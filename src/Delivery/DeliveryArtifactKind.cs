/*
 * Lists the kinds of member artifact in a delivery variant family.
 */
namespace Docxodus.Delivery;

public enum DeliveryArtifactKind
{
    Docx,
    Pdf,
    Panel,
}
