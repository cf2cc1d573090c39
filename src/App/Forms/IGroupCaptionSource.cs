namespace App.Forms
{
    /// <summary>
    /// A ribbon that decides whether its page groups show their captions.
    /// </summary>
    public interface IGroupCaptionSource
    {
        bool ShowGroupCaption { get; }
    }
}
