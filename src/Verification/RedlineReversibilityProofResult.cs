/*
 * Records for per-revision evidence: an identity record holds one revision's location, type,
 * family, constituents, author, dates, text, anchors and resolution status, and a classification
 * record pairs a required disposition and reason with optional baseline, intended-final and
 * redline identities.
 */
using System.Collections.Generic;

namespace Docxodus.Verification;

/// <summary>
/// One granular revision discovered by a report.
/// </summary>
public sealed record RedlineRevisionIdentity
{
    public required string Id { get; init; }
    public required string PartUri { get; init; }
    public required string Scope { get; init; }
    public required string Type { get; init; }
    public required RevisionFamily Family { get; init; }
    /// <summary>
    /// Required list members must be set when the record is created, so a revision with no
    /// constituents is given empty lists.
    /// </summary>
    public required IReadOnlyList<string> ConstituentIds { get; init; }
    public required IReadOnlyList<string> ConstituentKeys { get; init; }
    public required string Author { get; init; }
    /// <summary>
    /// Both dates are nullable strings, so an undated revision carries null here.
    /// </summary>
    public string? Date { get; init; }
    public string? DateUtc { get; init; }
    public required string Text { get; init; }
    public string? AnchorId { get; init; }
    public required IReadOnlyList<string> AffectedAnchorIds { get; init; }
    public required RevisionResolutionStatus ResolutionStatus { get; init; }
    public RevisionDiagnostic? Diagnostic { get; init; }
}

/// <summary>
/// Non-credit readable summary of a decoded revision relative to its baseline anchor.
/// </summary>
public sealed record RedlineRevisionClassification
{
    public required RedlineRevisionDisposition Disposition { get; init; }
    /// <summary>
    /// Any of these three identities may be null, while Disposition and Reason are always set.
    /// </summary>
    public RedlineRevisionIdentity? Baseline { get; init; }
    public RedlineRevisionIdentity? IntendedFinal { get; init; }
    public RedlineRevisionIdentity? Redline { get; init; }
    public required string Reason { get; init; }
}
