namespace Docxodus;

/// <summary>A non-fatal, blocker-adjacent finding scoped to one revision (its W:id).</summary>
public sealed record RevisionDiagnostic(string Code, string Message);
