/*
 * Two immutable records hold page-map results: PageCitation places one anchor with its pages and
 * fragments, while PageMapStatus reports availability alone. Both pair an availability value with
 * an optional reason and a document version.
 */
using System.Text.Json;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Docxodus;

public sealed record PageCitation
{
    public required string AnchorId { get; init; }
    public required PageMapAvailability Availability { get; init; }
    public PageCitationUnavailableReason? UnavailableReason { get; init; }
    public required long DocumentVersion { get; init; }
    public required string RendererFingerprint { get; init; }
    /// <summary>
    /// Defaults to an empty list, so an omitted value is never null.
    /// </summary>
    public IReadOnlyList<PageMapPage> Pages { get; init; } = [];
    public IReadOnlyList<PageMapFragment> Fragments { get; init; } = [];
}

public sealed record PageMapStatus
{
    public required PageMapAvailability Availability { get; init; }
    public PageCitationUnavailableReason? UnavailableReason { get; init; }
    public required long DocumentVersion { get; init; }
    /// <summary>
    /// Optional here, whereas PageCitation requires a fingerprint.
    /// </summary>
    public string? RendererFingerprint { get; init; }
    public PageMapMode? Mode { get; init; }
}
