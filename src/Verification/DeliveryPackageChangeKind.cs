/*
 * Lists the kinds of change observed in the produced package during delivery.
 */
namespace Docxodus.Verification;

public enum DeliveryPackageChangeKind
{
    Added,
    Removed,
    Changed,
}
