namespace Docxodus.Delivery;

/// <summary>
/// Options for nested validation and atomic publication of an authoritative
/// delivery bundle directory.
/// </summary>
public sealed record DeliveryBundleDirectoryPublicationOptions
{
    /// <summary>
    /// When <see langword="true"/>, a diagnostic bundle is accepted.
    /// </summary>
    public bool AllowDiagnosticBundle { get; init; }
}
