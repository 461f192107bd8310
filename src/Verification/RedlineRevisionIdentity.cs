namespace Docxodus.Verification;

/// <summary>
/// One granular revision discovered by a report.
/// </summary>
public sealed record RedlineRevisionIdentity
{
    // Mixed-phase agreement evidence for one user-visible revision. Primary is normally an insertion or deletion;
    // ConstituentIds contains the exact package ids when a phase uses an equivalent primary and auxiliary id, or
    // when resolution returns an ordered package-backed projection, plus paragraph-mark ids, without flattening
    // distinct OOXML identities into Id.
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

    // Package-backed phase keys for same-type dateless revisions that the open-per-phase
    // resolver deduplicated to a single agreed identity, exposed alongside ConstituentIds.
    public required IReadOnlyList<string> ConstituentKeys { get; init; }
    public required string Author { get; init; }
    /// <summary>
    /// Both date forms may be null. Dateless revisions of the same type are the ones the resolver
    /// can merge into one identity, with their phase keys kept in ConstituentKeys.
    /// </summary>
    public string? Date { get; init; }
    public string? DateUtc { get; init; }
    public required string Text { get; init; }
    public string? AnchorId { get; init; }
    /// <summary>
    /// This is always set because it is required, though it may be empty. AnchorId holds at most
    /// one anchor and may be null.
    /// </summary>
    public required IReadOnlyList<string> AffectedAnchorIds { get; init; }
    public required RevisionResolutionStatus ResolutionStatus { get; init; }
    public RevisionDiagnostic? Diagnostic { get; init; }
}
