using System;
using System.Collections.Generic;

namespace Docxodus;

/// <summary>
/// Axis-aligned rectangle in the host coordinate space. Y follows the host's native convention,
/// which is frequently top-left in UI frameworks. Consumers should interpret Y relative to the
/// <see cref="PageMapPage.Height"/> of the containing page.
/// </summary>
public sealed record PageMapRect(double X, double Y, double Width, double Height);

/// <summary>A single page entry in a <see cref="PageMap"/>.</summary>
public sealed record PageMapPage
{
    /// <summary>1-based page number across the whole document.</summary>
    public required int PageNumber { get; init; }

    /// <summary>1-based page number within the page's section.</summary>
    public required int PageInSection { get; init; }

    /// <summary>Page width in points.</summary>
    public required double Width { get; init; }

    /// <summary>Page height in points.</summary>
    public required double Height { get; init; }

    /// <summary>
    /// Zero-based section index. Null when the host renders page entries without section resolution.
    /// </summary>
    public int? SectionIndex { get; init; }

    /// <summary>Section set name; empty when the page is not associated with a named section set.</summary>
    public required string PageName { get; init; }
}

/// <summary>
/// A rendered <c>data-anchor-id</c> element mapped to the geometry of its rendered (page, fragment).
/// One anchor normally produces one fragment per page it appears on.
/// </summary>
public sealed record PageMapFragment
{
    /// <summary>Host-assigned fragment identifier; unique within a <see cref="PageMap"/>.</summary>
    public required string FragmentId { get; init; }

    /// <summary>The <c>data-anchor-id</c> value as emitted into the rendered HTML.</summary>
    public required string AnchorId { get; init; }

    /// <summary>1-based order of the fragment within its page.</summary>
    public required int FragmentIndex { get; init; }

    /// <summary>1-based page number the fragment was rendered onto.</summary>
    public required int PageNumber { get; init; }

    /// <summary>Host-space rectangle covering the fragment's drawn extents.</summary>
    public required PageMapRect Geometry { get; init; }

    /// <summary>Story classification as emitted alongside the rendered output.</summary>
    public required PageMapStory Story { get; init; }

    /// <summary>True when the fragment contributed to a table-cell paint pass.</summary>
    public bool InTableCell { get; init; }
}

/// <summary>
/// Canonical page-map that hosts consume to map generated page labels back to anchor locations.
/// </summary>
public sealed record PageMap
{
    /// <summary>Current wire schema version; hosts that see a different value should reject the document.</summary>
    public const int CurrentSchemaVersion = 1;

    /// <summary>Wire-format schema version, emitted as a plain integer in the JSON payload.</summary>
    public int SchemaVersion { get; init; } = CurrentSchemaVersion;

    /// <summary>The view mode the map was built for; <see cref="PageMapMode.Paginated"/> is the default.</summary>
    public required PageMapMode Mode { get; init; }

    /// <summary>The host's claim about whether the map is authoritative for its render contract.</summary>
    public required PageMapAvailability Availability { get; init; }

    /// <summary>Monotonic document version the host intends the page map to describe.</summary>
    public required long DocumentVersion { get; init; }

    /// <summary>Host-supplied renderer fingerprint; empty when not provided.</summary>
    public required string RendererFingerprint { get; init; }

    /// <summary>Every page in the document, in document order.</summary>
    public IReadOnlyList<PageMapPage> Pages { get; init; } = Array.Empty<PageMapPage>();

    /// <summary>Every anchor fragment the host observed during layout, in emission order.</summary>
    public IReadOnlyList<PageMapFragment> Fragments { get; init; } = Array.Empty<PageMapFragment>();
}

/// <summary>The outcome of registering a page-map with the converter.</summary>
public sealed record PageMapRegistrationResult
{
    /// <summary>True when the map was accepted; false when the converter rejected it.</summary>
    public required bool Success { get; init; }

    /// <summary>Diagnostic code describing a failure; null on success.</summary>
    public PageMapRegistrationError? Error { get; init; }

    /// <summary>Human-readable diagnostic message.</summary>
    public string Message { get; init; }
}

/// <summary>Per-request arguments driving DOCX→rendered-HTML conversion with a registered <see cref="PageMap"/>.</summary>
/// <param name="DocumentVersion">Document version identifier from the host's <see cref="PageMap"/>; surfaces as the <c>data-source-document-version</c> attribute on the root element.</param>
/// <param name="RendererFingerprint">Host-supplied fingerprint of the rendering pipeline; surfaces as the <c>data-renderer-fingerprint</c> attribute on the root element.</param>
public sealed record PageCitationRequest(long DocumentVersion, string RendererFingerprint);
