/*
 * Lists the stories a rendered page-map fragment can belong to.
 */
namespace Docxodus;

public enum PageMapStory
{
    Body,
    Header,
    Footer,
    Footnote,
    Endnote,
}
