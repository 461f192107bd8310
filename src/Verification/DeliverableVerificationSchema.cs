namespace Docxodus.Verification;

/// <summary>
/// Schema name and version that a verification result carries by default.
/// </summary>
public static class DeliverableVerificationSchema
{
    public const string Name = DeliverableSemanticDelta.SchemaName;

    public const int Version = DeliverableSemanticDelta.CurrentSchemaVersion;
}
