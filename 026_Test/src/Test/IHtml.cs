/*
 * Contract for types that render themselves as an HTML fragment string.
 */
namespace DoHtmla
{
    public interface IHtml
    {
        string DoHtmla();
    }
}
