namespace Praticus.Biz
{
    /// <summary>Handler of Validatore.UserMessage: a message to show the user, with its control and document.</summary>
    public delegate void UserMessageEventHandler(object sender, UserMessageEventArgs e);
}
