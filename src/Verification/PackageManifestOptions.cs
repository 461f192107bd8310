using System.Buffers;
using System.Text.Json.Serialization;

namespace Docxodus.Verification;

/// <summary>
/// Bounds opening-time enumeration of the package manifest itself, before any
/// part payload is read or an SDK package is constructed. These limits defend
/// against archives whose entry count, per-entry headers, or aggregate header
/// footprint are hostile independently of any single entry's contents.
/// </summary>
public sealed record PackageManifestOptions
{
  /// <summary>Maximum entries accepted during the header scan.</summary>
  [JsonPropertyOrder(0)] public int MaxEntryCount { get; init; } = 10_000;

  /// <summary>
  /// Maximum uncompressed bytes a single entry may declare in its local
  /// header. A hostile value here would otherwise only be exposed once the
  /// SDK later enumerates, orders, and decompresses the whole archive.
  /// </summary>
  [JsonPropertyOrder(1)] public long MaxEntryUncompressedBytes { get; init; } = 1L << 30;

  /// <summary>
  /// Maximum total uncompressed bytes the archive may declare across all
  /// entries. Checked before any part payload is pulled so a small archive
  /// cannot arrive already primed to consume this much memory later.
  /// </summary>
  [JsonPropertyOrder(2)] public long MaxTotalUncompressedBytes { get; init; } = 1L << 30;

  /// <summary>
  /// Maximum single uncompressed part payload, bounding the raw-part seed
  /// index independently of the per-entry archive declaration above.
  /// </summary>
  [JsonPropertyOrder(3)] public long MaxXmlPartBytes { get; init; } = 32L << 20;

  /// <summary>
  /// Maximum compressed-to-uncompressed ratio, so a tiny deflate stream that
  /// inflates to an enormous payload is rejected from its declared headers
  /// rather than only after it is fully decompressed.
  /// </summary>
  [JsonPropertyOrder(4)] public double MaxCompressionRatio { get; init; } = 1_000d;

  /// <summary>
  /// Maximum part URI accepted during manifest enumeration, so a hostile
  /// filename is rejected in the header scan before any SDK URI parsing or
  /// per-part processing touches it.
  /// </summary>
  [JsonPropertyOrder(5)] public int MaxUriLength { get; init; } = 2_048;

  /// <summary>
  /// Every limit must be strictly positive. Checks run in declaration order, and the first failure
  /// throws with that property's name. The defaults pass: 1L &lt;&lt; 30 is 1,073,741,824 bytes and
  /// 32L &lt;&lt; 20 is 33,554,432 bytes.
  /// </summary>
  internal void Validate() {
    if (MaxEntryCount <= 0) throw new ArgumentOutOfRangeException(nameof(MaxEntryCount));
    if (MaxEntryUncompressedBytes <= 0) throw new ArgumentOutOfRangeException(nameof(MaxEntryUncompressedBytes));
    if (MaxTotalUncompressedBytes <= 0) throw new ArgumentOutOfRangeException(nameof(MaxTotalUncompressedBytes));
    if (MaxXmlPartBytes <= 0) throw new ArgumentOutOfRangeException(nameof(MaxXmlPartBytes));
    // NaN is rejected explicitly because every comparison with NaN is false, so a NaN ratio would
    // pass the <= 0 test. Positive infinity is rejected too, so the ratio limit cannot be switched
    // off.
    if (!double.IsFinite(MaxCompressionRatio) || MaxCompressionRatio <= 0)
      throw new ArgumentOutOfRangeException(nameof(MaxCompressionRatio));
    if (MaxUriLength <= 0) throw new ArgumentOutOfRangeException(nameof(MaxUriLength));
  }
}

public sealed record PackageManifestEntry
{
  [JsonPropertyOrder(0)] public required string Uri { get; init; }
  [JsonPropertyOrder(1)] public required int Occurrence { get; init; }

  [JsonPropertyOrder(2)] public string? ContentType { get; init; }
  [JsonPropertyOrder(3)] public required string ContentTypeSource { get; init; }

  /// <summary>Uncompressed bytes the archive declares, not yet read.</summary>
  [JsonPropertyOrder(4)] public required long Size { get; init; }
  /// <summary>
  /// With Size this gives the inflation compared against MaxCompressionRatio. For example, 1,024
  /// compressed bytes declaring 2,048,000 uncompressed inflate 2,000 times, twice the default
  /// limit.
  /// </summary>
  [JsonPropertyOrder(5)] public required long CompressedSize { get; init; }

  [JsonPropertyOrder(6)] public VerificationDigest? RawBytesDigest { get; init; }
  [JsonPropertyOrder(7)] public VerificationDigest? NormalizedXmlDigest { get; init; }
  [JsonPropertyOrder(8)] public required bool IsXml { get; init; }

  /// <summary>
  /// Whether the entry is encrypted, or null when it is not known.
  /// </summary>
  [JsonPropertyOrder(9)] public bool? IsEncrypted { get; init; }
}

public sealed record PackageContentTypeDeclaration
{
  /// <summary>"Default" (keyed by extension) or "Override" (keyed by part URI).</summary>
  [JsonPropertyOrder(0)] public required string Kind { get; init; }
  [JsonPropertyOrder(1)] public required string Key { get; init; }
  [JsonPropertyOrder(2)] public required string ContentType { get; init; }
  [JsonPropertyOrder(3)] public required int Occurrence { get; init; }
}
