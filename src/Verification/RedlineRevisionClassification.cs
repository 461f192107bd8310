/*
 * Records for per-revision evidence: an identity record holds one revision's location, type,
 * family, constituents, author, dates, text, anchors and resolution status, and a classification
 * record pairs a required disposition and reason with optional baseline, intended-final and
 * redline identities.
 */
using System.Collections.Generic;

namespace Docxodus.Verification;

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
