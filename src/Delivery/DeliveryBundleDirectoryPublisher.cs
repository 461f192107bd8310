using System.Buffers;
using System.Collections.Immutable;
using System.Security.Cryptography;

namespace Docxodus.Delivery;

/// <summary>
/// Exact, caller-supplied physical bytes for one predeclared immutable bundle artifact.
/// </summary>
internal sealed record DeliveryBundleDirectoryPublicationArtifact(
    string RelativePath,
    ReadOnlyMemory<byte> Bytes);

/// <summary>
/// Explicit private contract between prepared delivery production and the no-overwrite publisher.
/// </summary>
/// <remarks>
/// The verifier may run a caller-owned action after its snapshot, but it must not stage or publish.
/// </remarks>
internal sealed class DeliveryBundleDirectoryPublicationSource
{
    /// <summary>
    /// Each entry holds the exact bytes to write at its relative path. The manifest is one of these
    /// entries, at ManifestRelativePath.
    /// </summary>
    internal required IReadOnlyList<DeliveryBundleDirectoryPublicationArtifact> Artifacts { get; init; }

    /// <summary>
    /// Exact relative bundle path of the immutable manifest among <see cref="Artifacts"/>.
    /// </summary>
    internal required string ManifestRelativePath { get; init; }

    /// <summary>
    /// Canonical, deterministic manifest bytes independently regenerated from the prepared bundle.
    /// </summary>
    internal required ReadOnlyMemory<byte> CanonicalManifestBytes { get; init; }

    /// <summary>
    /// Caller-owned verifier action for a snapshot the publisher has assembled.
    /// </summary>
    /// <remarks>
    /// Do not hold a lock, await, reenter the publisher, or mutate/publish durable state from this callback.
    /// </remarks>
    internal required Action<IReadOnlyDictionary<string, byte[]>> VerifyStagedBytes { get; init; }
}

/// <summary>
/// Context passed to the internal no-op-by-default production fault checkpoint.
/// </summary>
internal sealed record DeliveryBundleDirectoryPublisherFaultContext(
    DeliveryBundleDirectoryPublisherCheckpoint Checkpoint,
    string TargetDirectory,
    string StageDirectory,
    string RelativePath,
    int? ArtifactIndex);

/// <summary>
/// Default production fault hook: no implicit marker files, sleeps, environment effects, or actions.
/// </summary>
internal sealed class NoDeliveryBundleDirectoryPublisherFaultInjector :
    IDeliveryBundleDirectoryPublisherFaultInjector
{
    /// <summary>
    /// This is the only instance, because the constructor is private. It holds no state, so one
    /// shared copy serves every publisher.
    /// </summary>
    internal static readonly NoDeliveryBundleDirectoryPublisherFaultInjector Instance = new();

    private NoDeliveryBundleDirectoryPublisherFaultInjector()
    {
    }

    /// <summary>
    /// The body is empty, so every checkpoint returns at once and publishing runs as if no hook
    /// were attached.
    /// </summary>
    public void OnCheckpoint(DeliveryBundleDirectoryPublisherFaultContext context)
    {
    }
}
