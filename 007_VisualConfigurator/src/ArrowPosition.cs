/*
 * Lists three arrow positions along the top edge: left, centre and right.
 */
namespace VisualConfigurator
{
    public enum ArrowPosition
    {
        TopLeft,
        Top,
        TopRight
    }
}
