using System.Text.Json.Serialization;

namespace Docxodus.Verification;

/// <summary>
/// Records compare every member, so equal Fingerprints with different ChangeIds are still unequal
/// changes.
/// </summary>
public sealed record DeliverableSemanticChange
{
    public required string ChangeId { get; init; }

    public required string Fingerprint { get; init; }

    public required SemanticChangeOperation Operation { get; init; }

    public required SemanticChangeFamily Family { get; init; }

    public required string PartUri { get; init; }

    public required string Path { get; init; }

    public string? LeftAnchor { get; init; }

    public string? RightAnchor { get; init; }
}
