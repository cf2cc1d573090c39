using System;
using Praticus.Common;

/// <summary>
/// Per gestire le modifiche associate ad una funzione di aggiunta/ rimozione / modifica da una tavola
/// </summary>
public class TavolaEventArgs : EventArgs
{
    /// <summary>
    /// Both fields are set once in the constructor and exposed read-only.
    /// </summary>
    Tavola tv = null;
    TavolaAction action = TavolaAction.ADD;
    public TavolaEventArgs(Tavola tv, TavolaAction action)
    {
        this.tv = tv;
        this.action = action;
    }
    public Tavola Tavola
    {
        get { return tv; }
    }
    public TavolaAction Action
    {
        get { return action; }
    }
    /// <summary>
    /// Kind of change applied to the tavola: addition, removal or modification.
    /// </summary>
    public enum TavolaAction
    {
        ADD,
        DEL,
        MODIFY
    }
}

public delegate void TavolaEventHandler(object sender, TavolaEventArgs e);
