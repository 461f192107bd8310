namespace Docxodus.Verification;

/// <summary>Provider-neutral projection of an emitted field-level changeset.</summary>
internal sealed record DeliverySemanticChangeSetProjection(
    string Schema,
    int SchemaVersion,
    int ChangeCount,
    byte[] CanonicalBytes,
    VerificationDigest Digest);
