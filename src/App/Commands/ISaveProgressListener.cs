/*
 * Declares the callbacks a save command reports to: progress notifications of kinds Begin, Update
 * and End, plus one final success or error message.
 */
namespace App.Commands
{
    #region CORE
    #region public interface ISaveProgressListener
    public interface ISaveProgressListener
    {
        void NotifyEvent(object sender, ProgressEventArgs e);
        void SaveCompletedEvent(object sender, MessageEventArgs e);
        void SaveErrorEvent(object sender, MessageEventArgs e);
    } 
    #endregion
    #endregion
}
