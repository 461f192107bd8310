namespace Docxodus.Verification;

/// <summary>Page/frame provenance attached to a citation returned by an already accepted comparison.</summary>
public sealed record DeliveryPageCitation
{
    /// <summary>Stable projected-answer or comparison-change identity.</summary>
    public required string AnchorId { get; init; }

    /// <summary>Rendered package scope named by the runner range.</summary>
    public required string Scope { get; init; }

    /// <summary>Repository document version under evaluation.</summary>
    public required long DocumentVersion { get; init; }

    /// <summary>Digest of the exact DOCX package emitted by the runner.</summary>
    public required VerificationDigest PackageDigest { get; init; }

    /// <summary>Fingerprint of the immutable renderer that produced the digested PNGs.</summary>
    public required string RendererFingerprint { get; init; }

    /// <summary>Exact machine-readable page/frame map digest.</summary>
    public required VerificationDigest PageMapDigest { get; init; }

    /// <summary>Runner artifact holding that page/frame map.</summary>
    public required string PageMapArtifactId { get; init; }

    /// <summary>Runner artifact holding the exact generated PNG bytes.</summary>
    public required string RenderArtifactId { get; init; }

    /// <summary>Digest of the PNG container and RGBA8 pixels covered by this citation.</summary>
    public required VerificationDigest RenderArtifactDigest { get; init; }

    /// <summary>Every rendered page, including those without matched fragments.</summary>
    public IReadOnlyList<PageMapPage> Pages { get; init; } = [];

    /// <summary>Every source/rendered fragment overlap returned for this anchor.</summary>
    public IReadOnlyList<PageMapFragment> Fragments { get; init; } = [];
}
