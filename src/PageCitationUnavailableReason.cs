/*
 * Lists why a page citation could not be given.
 */
namespace Docxodus;

public enum PageCitationUnavailableReason
{
    NoPageMap,
    DocumentVersionMismatch,
    RendererFingerprintMismatch,
    AnchorNotFound,
}
