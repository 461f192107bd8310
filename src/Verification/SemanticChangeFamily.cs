/*
 * Lists the families a semantic change clause belongs to.
 */
namespace Docxodus.Verification;

public enum SemanticChangeFamily
{
    Text,
    Formatting,
    Structure,
}
