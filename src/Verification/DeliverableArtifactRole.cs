/*
 * Lists the roles a companion artifact plays beside the verified deliverable.
 */
namespace Docxodus.Verification;

public enum DeliverableArtifactRole
{
    Pdf,
    PageImages,
    PageMap,
    SemanticChangeSet,
}
