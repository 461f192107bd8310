using System;
using System.Collections.Generic;
using DocumentFormat.OpenXml.Packaging;

namespace Docxodus;

/// <summary>
/// The direct and effective formatting of one paragraph, returned by
/// <see cref="WmlPosition.InspectFormatting"/>: what is written on the paragraph, what the
/// paragraph resolves to after numbering and style (ECMA-376 17.3.1.29), and, for each of
/// its runs, what is written on it and what it resolves to after the property-resolution
/// order (17.7.2).
/// </summary>
public sealed record FormattingInspection
{
    /// <summary>The anchor id of the inspected paragraph.</summary>
    public required string AnchorId { get; init; }

    /// <summary>The paragraph's direct formatting: what is literally written on its w:pPr.</summary>
    public required ParagraphFormatting DirectParagraph { get; init; }

    /// <summary>
    /// What the paragraph resolves to after numbering, style, doc defaults and the base style
    /// chain.
    /// </summary>
    public required ParagraphFormatting EffectiveParagraph { get; init; }

    /// <summary>The paragraph's runs in document order, each with its resolved formatting.</summary>
    public required IReadOnlyList<InlineSpan> Runs { get; init; }
}

/// <summary>
/// One run of characters with its formatting, returned by
/// <see cref="WmlPosition.InspectFormatting"/>.
/// </summary>
public sealed record InlineSpan
{
    /// <summary>The anchor of the run's source element.</summary>
    public required string AnchorId { get; init; }

    /// <summary>The run's w16du:dataNodeUnid.</summary>
    public required string RunUnid { get; init; }

    /// <summary>This run within the containing element's text.</summary>
    public required CharSpan Span { get; init; }

    /// <summary>The text of this run's source element.</summary>
    public required string Text { get; init; }

    /// <summary>
    /// The run's own w:rPr: exactly what is written on the w:r, with no character style
    /// and no inheritance.
    /// </summary>
    public required RunFormattingInfo Direct { get; init; }

    /// <summary>
    /// What the run actually renders with: its own w:rPr over its w:rStyle's rPr, over the
    /// rPr of the styles underneath it (paragraph style, table style, doc defaults).
    /// </summary>
    public required RunFormattingInfo Effective { get; init; }

    /// <summary>
    /// The anchor ids of the content controls which contain this run, innermost first.
    /// </summary>
    public IReadOnlyList<string> ContentControlAnchorIds { get; init; } = Array.Empty<string>();
}
