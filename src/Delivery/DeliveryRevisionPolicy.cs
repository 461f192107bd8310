/*
 * Lists what is done with revisions before render.
 */
namespace Docxodus.Delivery;

public enum DeliveryRevisionPolicy
{
    Keep,
    Accept,
    Reject,
}
