using Docxodus.Delivery;

namespace Docxodus.Verification;

/// <summary>Artifact identity and anti-smuggling metadata binding one change list to one exact comparison.</summary>
public sealed record DeliverySemanticChangeSetBinding
{
    /// <summary>Semantic comparison scope whose change list this binding names.</summary>
    public required DeliverySemanticComparisonScope Scope { get; init; }

    /// <summary>Stable ledger entry that owns the exact semantic comparison.</summary>
    public string? TransactionEntryId { get; init; }

    /// <summary>Exact pre-delivery package state.</summary>
    public required DeliveryBundleDocumentIdentity BeforeDocument { get; init; }

    /// <summary>Exact post-delivery package state.</summary>
    public required DeliveryBundleDocumentIdentity AfterDocument { get; init; }

    /// <summary>Never-nested local schema name, suitable for an OPC part name segment.</summary>
    public required string Schema { get; init; }

    /// <summary>Positive change-list schema version.</summary>
    public required int SchemaVersion { get; init; }

    /// <summary>Non-negative number of typed changes in the DOCX-governed part.</summary>
    public required int ChangeCount { get; init; }

    /// <summary>Digest of the exact bytes of the change list.</summary>
    public required VerificationDigest Digest { get; init; }

    /// <summary>Immutable runner artifact identity holding those bytes.</summary>
    public required string ArtifactId { get; init; }
}
