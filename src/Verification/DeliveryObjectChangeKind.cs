/*
 * Lists whether a retrieval object was created, removed or changed.
 */
namespace Docxodus.Verification;

public enum DeliveryObjectChangeKind
{
    Created,
    Removed,
    Changed,
}
