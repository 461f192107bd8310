/*
 * Lists whether the phases agreed on one identity for a revision.
 */
namespace Docxodus.Verification;

public enum RevisionResolutionStatus
{
    Resolved,
    Unresolved,
    Ambiguous,
}
