/*
 * Carries one page citation together with its scope, document identity, page-map digest, and
 * page-map and render artifact identifiers.
 */
using Docxodus.Delivery;

namespace Docxodus.Verification;

public sealed record DeliveryPageCitationInput
{
    /// <summary>
    /// All six properties are required and init-only, so an object initializer must set each one
    /// and none can change afterward.
    /// </summary>
    public required PageCitation Citation { get; init; }
    public required string Scope { get; init; }
    public required DeliveryBundleDocumentIdentity Document { get; init; }
    public required VerificationDigest PageMapDigest { get; init; }
    public required string PageMapArtifactId { get; init; }
    public required string RenderArtifactId { get; init; }
}
