/*
 * Lists the committed tracked-change profiles a panel or PDF is rendered with.
 */
namespace Docxodus.Delivery;

public enum DeliveryReviewProfile
{
    Redline,
    Clean,
}
