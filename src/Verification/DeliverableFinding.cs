/*
 * Immutable record for one verification finding, pairing its classification and a
 * delivery-blocking flag with a message and remediation text. Each finding is tied to an owning
 * part URI and may also carry a location, anchor, scope or XPath.
 */
using System.Text.Json.Serialization;

namespace Docxodus.Verification;

public sealed record DeliverableFinding
{
    public required string FindingId { get; init; }

    public required string Code { get; init; }

    public required DeliverableFindingCategory Category { get; init; }

    public required VerificationFindingSeverity Severity { get; init; }

    public required DeliverableFindingDisposition Disposition { get; init; }

    /// <summary>
    /// Set on its own; nothing here derives it from Severity or Disposition.
    /// </summary>
    public required bool BlocksDelivery { get; init; }

    public required string Message { get; init; }

    public required string OwningPartUri { get; init; }

    public ChangeLocation? Location { get; init; }

    public string? AnchorId { get; init; }

    public string? Scope { get; init; }

    public string? XPath { get; init; }

    public required string Remediation { get; init; }
}
