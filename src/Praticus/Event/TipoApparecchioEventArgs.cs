/*
 * Wraps a single RiferimentoMaterialePratica for subscribers of TipoApparecchioEventHandler. The
 * constructor stores the reference as given, null included.
 */
using System;
using Praticus.Common;

namespace Praticus.Event
{
    /// <summary>
    /// Carries the material reference whose appliance type is being chosen. Handlers can replace
    /// it.
    /// </summary>
    public class TipoApparecchioEventArgs : EventArgs
    {
        private RiferimentoMaterialePratica riferimentoMaterialePratica;
        public TipoApparecchioEventArgs(RiferimentoMaterialePratica riferimentoMaterialePratica)
        {
            this.riferimentoMaterialePratica = riferimentoMaterialePratica;
        }

        /// <summary>
        /// The raiser sees a replacement only if it keeps this instance and reads the property
        /// after invoking the handlers.
        /// </summary>
        public RiferimentoMaterialePratica RiferimentoMaterialePratica
        {
            get
            {
                return riferimentoMaterialePratica;
            }

            set
            {
                riferimentoMaterialePratica = value;
            }
        }
    }

    public delegate void TipoApparecchioEventHandler(object sender, TipoApparecchioEventArgs e);
}
