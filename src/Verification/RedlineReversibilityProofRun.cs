using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Docxodus.Verification;

/// <summary>
/// Proof-bearing result from applying the shared accepted projection to source A to produce B,
/// then applying the shared rejected projection to B to recover C. The record carries A, B,
/// C, and the ordered effective revision identities without overloading ordinary comparison
/// results.
/// </summary>
public sealed record RedlineReversibilityProofRun
{
    /// <summary>The reversibility proof covering A, B, and C.</summary>
    public required RedlineReversibilityProof Proof { get; init; }

    /// <summary>The package bytes for side B.</summary>
    public byte[] AcceptedPackageBytes { get; init; }

    /// <summary>The package bytes for side C.</summary>
    public byte[] RejectedPackageBytes { get; init; }
}
