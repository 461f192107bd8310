/*
 * Lists the operations a semantic change clause represents.
 */
namespace Docxodus.Verification;

public enum SemanticChangeOperation
{
    Insert,
    Delete,
    Move,
    Modify,
}
