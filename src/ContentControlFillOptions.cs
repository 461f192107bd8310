/*
 * Two sealed records carry a fill setting and three nullable binding strings.
 */
namespace Docxodus;


public sealed record ContentControlFillOptions
{
    public ContentControlBindingPolicy BindingPolicy { get; init; }
}

public sealed record ContentControlBindingInfo(string? StoreItemId, string? XPath, string? PrefixMappings);
