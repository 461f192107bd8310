/*
 * Lists the host's claim about whether a page map is authoritative for its render contract.
 */
namespace Docxodus;

public enum PageMapAvailability
{
    Authoritative,
    Unavailable,
}
