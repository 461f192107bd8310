/*
 * Lists what filling a content control does with its data binding.
 */
namespace Docxodus;

public enum ContentControlBindingPolicy
{
    Preserve,
    Remove,
    Update,
}
