/*
 * Records which kind of control event triggers a constraint. It is built either from an event name
 * or directly from the enum, and cloning copies only that kind.
 */
using System;

namespace Praticus.Common
{
	/// <summary>
	/// Riepiloga tutti i tipi di eventi che possono scatenare un constraint tra controlli.
	/// </summary>
	public class HandledEvent : DatoConfiguratore, ICloneable
	{
		public enum TipoEvento
		{
			CLICK =0,
			VALUE_CHANGED = 1,
			SELECTED_INDEX_CHANGED = 2,
            LEAVE = 3,
            NOT_SPECIFIED = 4
		}

        protected TipoEvento tipo;
		
		public HandledEvent(string evento)
		{            
			// The name is upper-cased before it is compared with the enum names, so "click" maps
			// to CLICK. Any unrecognised name, including an empty one, falls through to
			// NOT_SPECIFIED.
			if ( evento.ToUpper() == TipoEvento.SELECTED_INDEX_CHANGED.ToString() )
			{
				tipo = TipoEvento.SELECTED_INDEX_CHANGED;
			}
			else if ( evento.ToUpper() == TipoEvento.CLICK.ToString() )
			{
				tipo = TipoEvento.CLICK;
			}
			else if ( evento.ToUpper() == TipoEvento.LEAVE.ToString() )
			{
				tipo = TipoEvento.LEAVE;
			}
			else if ( evento.ToUpper() == TipoEvento.VALUE_CHANGED.ToString() )
			{
				tipo = TipoEvento.VALUE_CHANGED;
			}
            else
            {
                tipo = TipoEvento.NOT_SPECIFIED;
            }
		}

		public HandledEvent( TipoEvento tipo )
		{
			this.tipo = tipo;
		}

		public TipoEvento Tipo
		{
			get {return tipo;}
			set {tipo = value;}
		}

		#region ICloneable Members

		public override object Clone()
		{		
			// Uses the enum constructor, so the name is not parsed again.
			HandledEvent newGeom = new HandledEvent( tipo );
			return newGeom;
		}

		#endregion
	}
}
