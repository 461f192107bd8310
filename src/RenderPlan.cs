using System.Collections.Generic;

namespace Docxodus;

/// <summary>Inline placement of a move fragment relative to its target anchor.</summary>
public sealed record MoveTarget(string AnchorId, bool Before, bool After);

/// <summary>One top-level render unit: a paragraph or a table. The unit of coalescing and matcher alignment.</summary>
public sealed record RenderUnit(string Id, string Kind, string? Sig = null);

/// <summary>Reading-order render units per note part.</summary>
public sealed record RenderPlan(
    IReadOnlyList<RenderUnit> Body,
    IReadOnlyList<RenderUnit> Footnotes,
    IReadOnlyList<RenderUnit> Endnotes);
