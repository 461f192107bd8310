namespace Docxodus.Verification;

/// <summary>
/// Limits and package diagnostics used by redline reversibility proof preparation.
/// </summary>
public sealed record RedlineReversibilityProofOptions
{
    /// <summary>Package diagnostics captured while building each proof manifest.</summary>
    public PackageManifestOptions PackageManifestOptions { get; init; } = new();

    /// <summary>
    /// Maximum encoded size accepted for either input package.
    /// 104,857,600 bytes is 100 × 1024 × 1024, which is 100 MiB.
    /// </summary>
    public long MaxPackageBytes { get; init; } = 100L * 1024 * 1024;

    /// <summary>Maximum count of revision-marked body part roots scanned per input.</summary>
    public int MaxRevisionElements { get; init; } = 1000;

    /// <summary>Maximum count of exact same-address semantic changes retained.</summary>
    public int MaxSemanticChanges { get; init; } = 25000;

    /// <summary>Maximum count of exact package-part changes retained.</summary>
    public int MaxPackageChanges { get; init; } = 25000;

    /// <summary>Maximum count of findings retained in the comparison result.</summary>
    public int MaxFindings { get; init; } = 10000;

    /// <summary>Maximum count of classified revision identities retained.</summary>
    public int MaxRevisionEvidenceItems { get; init; } = 25000;

    /// <summary>
    /// Maximum total characters of retained evidence text across changes and identities.
    /// This counts characters, not bytes: 4 × 1024 × 1024 = 4,194,304.
    /// </summary>
    public long MaxEvidenceTextCharacters { get; init; } = 4L * 1024 * 1024;

    /// <summary>Requires both inputs to have non-null package byte length and SHA-256 digest before credit.</summary>
    public bool RequireExactPackageBytes { get; init; } = true;
}
