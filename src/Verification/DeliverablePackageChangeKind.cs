/*
 * Lists the kinds of change to a package part, relationship or property.
 */
namespace Docxodus.Verification;

public enum DeliverablePackageChangeKind
{
    Added,
    Removed,
    Changed,
}
