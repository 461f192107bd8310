/*
 * Lists the families a tracked revision belongs to.
 */
namespace Docxodus.Verification;

public enum RevisionFamily
{
    Insertion,
    Deletion,
    Move,
    Formatting,
}
