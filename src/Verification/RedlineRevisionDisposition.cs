/*
 * Lists how a decoded redline revision relates to its baseline and intended-final identities.
 */
namespace Docxodus.Verification;

public enum RedlineRevisionDisposition
{
    Matched,
    Missing,
    Unexpected,
}
