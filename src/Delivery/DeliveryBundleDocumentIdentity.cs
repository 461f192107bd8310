using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Docxodus.Verification;

namespace Docxodus.Delivery;

/// <summary>What exact digest/length/name document state was identified to a verifier.</summary>
public sealed record DeliveryBundleDocumentIdentity
{
    /// <summary>Caller/source document name or label.</summary>
    public required string Name { get; init; }

    /// <summary>Non-negative source document, not bundle/artifact, version.</summary>
    public required long DocumentVersion { get; init; }

    /// <summary>Non-negative exact source byte length.</summary>
    public required long ByteLength { get; init; }

    /// <summary>Lowercase SHA-256 of exact DOCX bytes.</summary>
    public required VerificationDigest Digest { get; init; }
}

/// <summary>Committed caller-selected profile and producer facts for one panel/PDF.</summary>
public sealed record DeliveryArtifactRenderMetadata
{
    /// <summary>Only Docxodus's committed tracked-change profile, keyed by name.</summary>
    public required DeliveryReviewProfile ReviewProfile { get; init; }

    /// <summary>Only Docxodus's committed comment profile, keyed by name.</summary>
    public required DeliveryCommentProfile CommentProfile { get; init; }

    /// <summary>
    /// This is the name of the source document the panel or PDF was rendered from, not the name of
    /// the artifact.
    /// </summary>
    public required string SourceDocumentName { get; init; }

    /// <summary>
    /// This is the source document version, not the bundle or artifact version. It matches the
    /// meaning of DeliveryBundleDocumentIdentity.DocumentVersion.
    /// </summary>
    public required long SourceDocumentVersion { get; init; }

    /// <summary>
    /// This is the digest of the source package, not of the rendered output.
    /// </summary>
    public required VerificationDigest SourcePackageDigest { get; init; }

    // Optional caller/renderer build or container identity; not an attestation.
    public string? RendererFingerprint { get; init; }

    /// <summary>Non-negative overall render-metadata page count when known. Must equal at most one PDF entry's count.</summary>
    public long? PageCount { get; init; }

    /// <summary>
    /// Defaults to an empty list, so it is never null when an initializer leaves it unset.
    /// </summary>
    public IReadOnlyList<DeliverableRenderDiagnostic> Warnings { get; init; } =
        Array.Empty<DeliverableRenderDiagnostic>();
}
