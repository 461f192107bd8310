/*
 * Lists the reasons the converter rejects a page map.
 */
namespace Docxodus;

public enum PageMapRegistrationError
{
    UnsupportedSchemaVersion,
    DocumentVersionMismatch,
    DuplicateFragmentId,
    UnknownPageNumber,
}
