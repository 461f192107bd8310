using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;

namespace Docxodus.Verification;

public sealed record RedlineReversibilityProofOptions
{
    public PackageManifestOptions PackageManifestOptions { get; init; } = new();
    /// <summary>
    /// 104,857,600 bytes is 100 × 1024 × 1024, which is 100 MiB.
    /// </summary>
    public long MaxPackageBytes { get; init; } = 104_857_600;
    public int MaxRevisionElements { get; init; } = 1_000;
    public int MaxSemanticChanges { get; init; } = 25_000;
    public int MaxPackageChanges { get; init; } = 25_000;
    public int MaxFindings { get; init; } = 10_000;
    public int MaxRevisionEvidenceItems { get; init; } = 25_000;
    /// <summary>
    /// This counts characters, not bytes: 4 × 1024 × 1024 = 4,194,304.
    /// </summary>
    public long MaxEvidenceTextCharacters { get; init; } = 4 * 1024 * 1024;
    public bool RequireExactPackageBytes { get; init; }
}
