/*
 * Event data carrying a user message, the control it relates to and a document. The message and
 * control are fixed at construction, while the document can be replaced later through its setter.
 */
using System;
using System.Windows.Forms;
using Praticus.Common;

public class UserMessageEventArgs:EventArgs
{
   private string messaggio = string.Empty;
   private Control ctrl = null;   
   private Documento documento = null; 

   public UserMessageEventArgs(string mex,Control ctrl,Documento documento)
   {
      messaggio = mex;
      this.ctrl = ctrl; 
      this.Documento = documento; 
   }

   public string Messaggio
   {
      get { return messaggio; }
   }

   public Control Ctrl
   {
      get { return ctrl; }
   }

   public Documento Documento
   {
      get { return documento; }
      set { documento = value; }
   }
}
