/*
 * Lists the committed comment profiles a panel or PDF is rendered with.
 */
namespace Docxodus.Delivery;

public enum DeliveryCommentProfile
{
    Shown,
    Hidden,
}
