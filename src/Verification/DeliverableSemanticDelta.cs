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
