using System;
using System.Collections.Generic;

namespace Docxodus;

/// <summary>
/// One match of a text search, per <see cref="WmlPosition.Search"/>.
/// </summary>
public sealed record TextMatch
{
    /// <summary>The matched text.</summary>
    public required string Text { get; init; }

    /// <summary>
    /// The element the match lies wholly within. Null when no element encloses the match.
    /// </summary>
    public required AnchorTarget EnclosingAnchor { get; init; }

    /// <summary>The match within the whole of the document's text.</summary>
    public required CharSpan Span { get; init; }

    /// <summary>
    /// The runs the match passed through, in order, and what it was of each.
    /// </summary>
    public required IReadOnlyList<RunFragment> Fragments { get; init; }

    /// <summary>Text immediately before the match.</summary>
    public required string ContextBefore { get; init; }

    /// <summary>Text immediately after the match.</summary>
    public required string ContextAfter { get; init; }

    /// <summary>
    /// The groups of the match when the search used a regular expression; empty otherwise.
    /// </summary>
    public IReadOnlyList<string> Groups { get; init; } = Array.Empty<string>();

    /// <summary>
    /// The page the match is on, per the document's own layout.
    /// </summary>
    public PageCitation Citation { get; init; }
}

/// <summary>
/// One run's share of a match or a range, as returned by
/// <see cref="WmlPosition.Search"/>.
/// </summary>
public sealed record RunFragment
{
    /// <summary>The run's unid.</summary>
    public required string Unid { get; init; }

    /// <summary>This run's text, in full, regardless of how much of it the overall range covers.</summary>
    public required string Text { get; init; }

    /// <summary>
    /// The slice of this run which is within the overall range.
    /// </summary>
    public required CharSpan SpanInElement { get; init; }

    /// <summary>
    /// The run's formatting.
    /// </summary>
    public required RunFormatting Formatting { get; init; }
}
