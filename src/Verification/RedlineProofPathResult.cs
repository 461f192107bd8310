/*
 * An immutable record holding the outcome of one proof direction, with init-only properties; all
 * but ActualPackage and FirstDivergence are required, so an object initializer must set the rest.
 */
using System.Collections.Generic;

namespace Docxodus.Verification;

/// <summary>The bounded result for one originating or reverse proof side.</summary>
public sealed record RedlineProofPathResult
{
    public required RedlineProofDirection Direction { get; init; }
    public required bool Completed { get; init; }
    /// <summary>
    /// Stored separately from Completed, and the record enforces no link between the two flags.
    /// </summary>
    public required bool Equivalent { get; init; }
    public required IReadOnlyList<string> RequestedRevisionIds { get; init; }
    public required IReadOnlyList<string> ResolvedRevisionIds { get; init; }
    public required IReadOnlyList<string> ImplicitlyResolvedRevisionIds { get; init; }
    public required IReadOnlyList<RedlineRevisionIdentity> SurvivingPreExistingRevisions { get; init; }
    public required bool PreExistingRevisionsPreserved { get; init; }
    public required RedlineModeledSemanticComparison ModeledSemantic { get; init; }
    public required bool NormalizedWholePackageEquivalent { get; init; }
    public required bool OrderedOpcContentEquivalent { get; init; }
    public required bool ExactPackageBytesEquivalent { get; init; }
    public required bool DivergenceAnalysisCompleted { get; init; }
    public required RedlineProofPackageIdentity ExpectedPackage { get; init; }
    /// <summary>
    /// Optional and nullable, so initializers may omit it and readers must handle null.
    /// </summary>
    public RedlineProofPackageIdentity? ActualPackage { get; init; }
    /// <summary>
    /// Optional like ActualPackage; the record does not check it against Divergences.
    /// </summary>
    public RedlinePackageDivergence? FirstDivergence { get; init; }
    public required IReadOnlyList<RedlinePackageDivergence> Divergences { get; init; }
    public required IReadOnlyList<RedlineProofFinding> Findings { get; init; }
}
