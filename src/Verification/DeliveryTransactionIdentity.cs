/*
 * Immutable value-equal record pairing a transaction id, request fingerprint and schema version.
 */
namespace Docxodus.Verification;

public sealed record DeliveryTransactionIdentity
{
    public int SchemaVersion { get; init; } = 1;
    public required string TransactionId { get; init; }
    public required string RequestFingerprint { get; init; }
}
