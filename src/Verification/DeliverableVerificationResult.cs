/*
 * An immutable record holding one verification outcome; every object initializer must set the
 * required members, while the schema fields and the lists fall back to defaults.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Docxodus.Delivery;

namespace Docxodus.Verification;

public sealed record DeliverableVerificationResult
{
    /// <summary>
    /// Schema name and version default from DeliverableVerificationSchema, so readers can identify
    /// the format without callers setting them.
    /// </summary>
    public string Schema { get; init; } = DeliverableVerificationSchema.Name;
    public int SchemaVersion { get; init; } = DeliverableVerificationSchema.Version;
    public required DeliverableVerificationMode Mode { get; init; }
    public required DeliverableVerificationDecision Decision { get; init; }
    public required bool AnalysisCompleted { get; init; }
    public required bool BaselineCompared { get; init; }
    public DeliveryBundleDocumentIdentity? BaselinePackage { get; init; }
    public required DeliveryBundleDocumentIdentity DeliverablePackage { get; init; }
    /// <summary>
    /// The lists default to empty, so an unset collection serializes as an empty array rather than
    /// null.
    /// </summary>
    public IReadOnlyList<DeliverableCheckResult> Checks { get; init; } = [];
    public IReadOnlyList<DeliverableFinding> Findings { get; init; } = [];
    public IReadOnlyList<DeliverableFinding> ResolvedFindings { get; init; } = [];
    public DeliverableSemanticDelta? SemanticDelta { get; init; }
    public IReadOnlyList<DeliverablePackageChange> PackageChanges { get; init; } = [];
    public IReadOnlyList<DeliverableArtifactMetadata> CompanionArtifacts { get; init; } = [];
}
