/*
 * Lets a type supply a title string on request through GetTitle.
 */
namespace App.Forms
{
    public interface ITitled
    {
        string GetTitle();
    }
}
