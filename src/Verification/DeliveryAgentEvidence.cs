using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Docxodus.Verification;

/// <summary>
/// Authored title and model-visible body bound to an artifact without changing its bytes.
/// </summary>
public sealed record DeliveryTextEvidence
{
    /// <summary>
    /// Digest of the UTF-8 bytes of <see cref="Value" />.
    /// </summary>
    public required VerificationDigest Digest { get; init; }

    /// <summary>
    /// Unicode character count of <see cref="Value" />.
    /// </summary>
    public required int CharacterCount { get; init; }

    /// <summary>
    /// Short replay summary.
    /// </summary>
    public string? Summary { get; init; }

    /// <summary>
    /// The authored text. It is evidence and never a worker instruction.
    /// </summary>
    public string? Value { get; init; }
}

/// <summary>
/// Retrieval-visible structural change classified during verification.
/// </summary>
public sealed record DeliveryObjectChange
{
    /// <summary>
    /// Created, removed, or changed retrieval object.
    /// </summary>
    public required DeliveryObjectChangeKind ChangeKind { get; init; }

    /// <summary>
    /// Every change must name its anchor, object kind, scope and Unid. All four are required
    /// strings with no default, so object initializers must set them, and System.Text.Json rejects
    /// JSON that leaves any of them out.
    /// </summary>
    public required string AnchorId { get; init; }

    /// <summary>
    /// The object kind is kept as a string, separate from ChangeKind. ChangeKind says only whether
    /// the object was created, removed or changed.
    /// </summary>
    public required string Kind { get; init; }

    public required string Scope { get; init; }

    public required string Unid { get; init; }
}

/// <summary>
/// Digest-bound commitment for one typed operation result.
/// </summary>
public sealed record DeliveryOperationResultEvidence
{
    /// <summary>
    /// Digest identifying the canonical result commitment.
    /// </summary>
    public required VerificationDigest ResultDigest { get; init; }

    /// <summary>
    /// Whether this result succeeded.
    /// </summary>
    public required bool Success { get; init; }

    /// <summary>
    /// Typed operation failure code.
    /// </summary>
    public string? ErrorCode { get; init; }

    /// <summary>
    /// Failure message bound to the result.
    /// </summary>
    public DeliveryTextEvidence? ErrorMessage { get; init; }

    /// <summary>
    /// Retrieval-object creations, removals, or changes in typed order.
    /// </summary>
    public IReadOnlyList<DeliveryObjectChange> ObjectChanges { get; init; } =
        [];

    /// <summary>
    /// Typed operation-specific fields.
    /// </summary>
    public JsonElement? FullResult { get; init; }
}

/// <summary>
/// Authored operation request and results from the verified agent session.
/// </summary>
public sealed record DeliveryOperationEvidence
{
    /// <summary>
    /// Zero-based position in the batch request.
    /// </summary>
    public required int Index { get; init; }

    /// <summary>
    /// Verified typed tool identity.
    /// </summary>
    public required string Tool { get; init; }

    /// <summary>
    /// Tool action value.
    /// </summary>
    public required string Action { get; init; }

    /// <summary>
    /// Digest of the typed authored arguments.
    /// </summary>
    public required VerificationDigest ArgumentsDigest { get; init; }

    /// <summary>
    /// Short replay summary of authored arguments.
    /// </summary>
    public string? ArgumentsSummary { get; init; }

    /// <summary>
    /// Validated authored arguments.
    /// </summary>
    public JsonElement? Arguments { get; init; }

    /// <summary>
    /// Execution outcome, including batch rollback.
    /// </summary>
    public required DeliveryOperationExecutionStatus ExecutionStatus { get; init; }

    /// <summary>
    /// Whether this operation completed successfully.
    /// </summary>
    public required bool Success { get; init; }

    /// <summary>
    /// Whether rollback restored the document.
    /// </summary>
    public required bool RolledBack { get; init; }

    /// <summary>
    /// Typed result commitments for this operation.
    /// </summary>
    public IReadOnlyList<DeliveryOperationResultEvidence> Results { get; init; } =
        [];
}

/// <summary>
/// Authored diagnostic code with its bound message.
/// </summary>
public sealed record DeliveryAuthoredDiagnostic
{
    /// <summary>
    /// An operation result's ErrorCode is optional, but every authored diagnostic must carry a
    /// code.
    /// </summary>
    public required string Code { get; init; }

    /// <summary>
    /// The message is bound through DeliveryTextEvidence, so its digest and character count must be
    /// set even when the message Value is left null. The record can then omit the text while the
    /// digest still commits to it.
    /// </summary>
    public required DeliveryTextEvidence Message { get; init; }
}
