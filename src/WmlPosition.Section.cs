using System.Collections.Generic;
using System.Text.Json.Serialization;
using DC = DocumentFormat.OpenXml.Drawing.Charts;

namespace Docxodus;

/// <summary>
/// One element's share of a range: the element, and where in its own text the range falls.
/// </summary>
public sealed record BlockSlice
{
    /// <summary>The element itself.</summary>
    public required AnchorTarget Anchor { get; init; }

    /// <summary>The slice in the element's text.</summary>
    public required CharSpan SpanInBlock { get; init; }

    /// <summary>
    /// The slice again, broken down by run.
    /// </summary>
    public required IReadOnlyList<RunFragment> Fragments { get; init; }
}
