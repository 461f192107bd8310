/*
 * Immutable record holding one check's status, finding count and optional diagnostic; required
 * members must be set when it is constructed.
 */
using System.Text.Json.Serialization;

namespace Docxodus.Verification;

public sealed record DeliverableCheckResult
{
    public required string Check { get; init; }

    public required DeliverableCheckStatus Status { get; init; }

    public required int FindingCount { get; init; }

    public string? Diagnostic { get; init; }
}
