/*
 * Lists the two modes a verification run records on its result.
 */
namespace Docxodus.Verification;

public enum DeliverableVerificationMode
{
    Compliance,
    Triage,
}
