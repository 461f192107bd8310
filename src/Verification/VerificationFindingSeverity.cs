/*
 * Lists the severities a verification finding carries.
 */
namespace Docxodus.Verification;

public enum VerificationFindingSeverity
{
    Info,
    Warning,
    Error,
}
