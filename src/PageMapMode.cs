/*
 * Lists the view modes a page map is built for; Paginated is the default.
 */
namespace Docxodus;

public enum PageMapMode
{
    Paginated,
    Continuous,
}
