namespace Docxodus.Internal;

/// <summary>
/// Options for the editor-grade HTML renderer.
/// </summary>
internal sealed record EditorRenderOptions
{
    /// <summary>
    /// CSS class prefix applied to every emitted class.
    /// Default <c>docx-</c>.
    /// </summary>
    public string CssPrefix { get; init; } = "docx-";

    /// <summary>
    /// This and the other switches default to false.
    /// </summary>
    public bool FabricateClasses { get; init; }

    public bool Paginated { get; init; }

    /// <summary>
    /// Defaults to 1.0; init-only, so change it with an initializer or with-expression.
    /// </summary>
    public double Scale { get; init; } = 1.0;

    public bool RenderTrackedChanges { get; init; }

    public bool Comments { get; init; }
}
