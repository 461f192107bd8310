namespace Docxodus.Verification;

/// <summary>
/// Evidence that the internal output of the produce path changed in delivery.
/// An observation is evidence, not a result — the verdict still belongs to the
/// harness.
/// </summary>
internal sealed record DeliveryPackageChangeObservation(
    DeliveryPackageChangeKind Kind,
    ChangeLocation Location,
    string Before,
    string After);
