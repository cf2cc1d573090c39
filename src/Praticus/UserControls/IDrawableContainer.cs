using Praticus.Common.Enums;

namespace Praticus.UserControls
{
    /// <summary>
    /// What a drawing state asks of the control that hosts the drawing (CtrlVectorDraw, CtrlWrapperVDraw):
    /// notifications, toolbar and snap refresh, and switching the drawing history off and on.
    /// </summary>
    public interface IDrawableContainer
    {
        void NotifyAction(EnumNotifableAction action, object data);
        void UpdateOsnapMode();
        void SetToolbarCommand(bool selezionaDown, bool cancellaEnabled, bool ruotaDown, bool spostaDown);
        void DisableHistoryManager();
        void EnableHistoryManager();
    }
}
