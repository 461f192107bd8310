namespace Docxodus.Verification;

/// <summary>
/// A digest and the algorithm that made it, such as a lowercase SHA-256 hex value.
/// </summary>
public sealed record VerificationDigest
{
    public required string Algorithm { get; init; }

    public required string Value { get; init; }
}
