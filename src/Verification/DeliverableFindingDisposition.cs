/*
 * Lists how a finding stands against the baseline: new, already there, or resolved.
 */
namespace Docxodus.Verification;

public enum DeliverableFindingDisposition
{
    New,
    Existing,
    Resolved,
}
