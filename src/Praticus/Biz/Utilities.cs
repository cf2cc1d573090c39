namespace Praticus.Biz
{
    /// <summary>Small helpers shared by the controls.</summary>
    public static class Utilities
    {
        /// <summary>Opens the help on the given topic.</summary>
        public static void ShowHelp(string topic)
        {
            App.Forms.HelpService.ShowHelpTopic(topic);
        }
    }
}
