/*
 * Lists the decisions a verification run records on its result.
 */
namespace Docxodus.Verification;

public enum DeliverableVerificationDecision
{
    Accepted,
    Blocked,
}
