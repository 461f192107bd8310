namespace Docxodus.Verification;

/// <summary>A non-fatal warning reported while rendering an artifact.</summary>
public sealed record DeliverableRenderDiagnostic(string Code, string Message);
