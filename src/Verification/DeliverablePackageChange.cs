/*
 * Immutable record of one package-level change, identified by ChangeId and Kind at a required
 * location, with optional digests and values for the state before and after.
 */
using System.Text.Json.Serialization;

namespace Docxodus.Verification;

public sealed record DeliverablePackageChange
{
    public required string ChangeId { get; init; }

    public required DeliverablePackageChangeKind Kind { get; init; }

    public required ChangeLocation Location { get; init; }

    public VerificationDigest? BeforeDigest { get; init; }

    public VerificationDigest? AfterDigest { get; init; }

    public string? BeforeValue { get; init; }

    public string? AfterValue { get; init; }
}
