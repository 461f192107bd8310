using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Docxodus.Verification;

/// <summary>
/// Versioned representation of semantic clauses derived from a Docxodus revision.
/// Renderers and adapters must not recompute semantic classification from geometry.
/// </summary>
public sealed record DeliverableSemanticDelta
{
    /// <summary>
    /// Constant discriminator for this contract.
    /// </summary>
    public const string SchemaName = "docxodus.deliverable-contract";

    /// <summary>
    /// Contract version. Adapters must fail closed on unfamiliar major versions.
    /// </summary>
    public const int CurrentSchemaVersion = 1;

    /// <summary>
    /// Gets the contract discriminator.
    /// </summary>
    [JsonRequired]
    public string Schema { get; init; } = SchemaName;

    /// <summary>
    /// Gets the contract version.
    /// </summary>
    [JsonRequired]
    public int SchemaVersion { get; init; } = CurrentSchemaVersion;

    /// <summary>
    /// Gets the number of semantic changes represented by the delta.
    /// </summary>
    public required int ChangeCount { get; init; }

    /// <summary>
    /// Gets the deterministic digest of the change array.
    /// </summary>
    public required VerificationDigest CanonicalDigest { get; init; }

    /// <summary>
    /// Gets the semantic change clauses.
    /// </summary>
    public IReadOnlyList<DeliverableSemanticChange> Changes { get; init; } = [];
}

/// <summary>
/// A stable semantic clause derived from OOXML WML-layer classification.
/// </summary>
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

/// <summary>
/// Deliverable contract JSON serializer context.
/// </summary>
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase)]
[JsonSerializable(typeof(DeliverableVerificationResult))]
internal partial class DeliverableVerificationJsonContext : JsonSerializerContext
{
}
