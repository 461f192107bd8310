/*
 * Lists the areas of the deliverable a finding is about.
 */
namespace Docxodus.Verification;

public enum DeliverableFindingCategory
{
    Package,
    Semantic,
    Revision,
    Rendering,
}
