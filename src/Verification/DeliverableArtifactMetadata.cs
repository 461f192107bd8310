/*
 * An init-only record describing one companion artifact: its id, role, media type, availability
 * and diagnostic count must be set, while size, digests, page count and renderer details stay null
 * when not given.
 */
namespace Docxodus.Verification;

/// <summary>
/// A companion artifact recorded beside the verified deliverable.
/// </summary>
public sealed record DeliverableArtifactMetadata
{
    public required string ArtifactId { get; init; }

    public required DeliverableArtifactRole Role { get; init; }

    public required string MediaType { get; init; }

    public required DeliverableArtifactAvailability Availability { get; init; }

    public long? ByteLength { get; init; }

    public VerificationDigest? Digest { get; init; }

    public string? UnavailableReason { get; init; }

    public long? PageCount { get; init; }

    public string? RendererFingerprint { get; init; }

    public VerificationDigest? SourcePackageDigest { get; init; }

    public VerificationDigest? PageMapDigest { get; init; }

    /// <summary>
    /// Marked required even though it is an int, so every object initializer must set it, zero
    /// included.
    /// </summary>
    public required int RenderDiagnosticCount { get; init; }
}
