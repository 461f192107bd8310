/*
 * Lists whether a companion artifact was produced; an unavailable one carries its reason.
 */
namespace Docxodus.Verification;

public enum DeliverableArtifactAvailability
{
    Available,
    Unavailable,
}
