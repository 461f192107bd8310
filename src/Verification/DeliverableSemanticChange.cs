using System.Text.Json.Serialization;

namespace Docxodus.Verification;

/// <summary>
/// A stable semantic clause derived from OOXML WML-layer classification.
/// </summary>
/// <remarks>
/// Records compare every member, so equal Fingerprints with different ChangeIds are still unequal
/// changes.
/// </remarks>
public sealed record DeliverableSemanticChange
{
    /// <summary>
    /// Gets the stable change identifier within the deliverable.
    /// </summary>
    public required string ChangeId { get; init; }

    /// <summary>
    /// Gets the deterministic fingerprint of the semantic clause.
    /// </summary>
    public required string Fingerprint { get; init; }

    /// <summary>
    /// Gets the semantic operation represented by the clause.
    /// </summary>
    public required SemanticChangeOperation Operation { get; init; }

    /// <summary>
    /// Gets the semantic family represented by the clause.
    /// </summary>
    public required SemanticChangeFamily Family { get; init; }

    /// <summary>
    /// Gets the OOXML part URI that owns the changed subtree.
    /// </summary>
    public required string PartUri { get; init; }

    /// <summary>
    /// Gets the deterministic semantic block path inside the owning part.
    /// </summary>
    public required string Path { get; init; }

    /// <summary>
    /// Gets the pre-image anchor for insertion, deletion, or move changes.
    /// </summary>
    public string? LeftAnchor { get; init; }

    /// <summary>
    /// Gets the post-image anchor for insertion, deletion, or move changes.
    /// </summary>
    public string? RightAnchor { get; init; }
}
