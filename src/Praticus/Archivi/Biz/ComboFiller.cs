/*
 * Builds the list of producer archives shown in a DevExpress lookup editor, optionally narrowed to
 * one sector. It makes sure the given document is in the list, binds the list to the editor,
 * selects its first entry and returns the same list.
 */
using DevExpress.XtraEditors;
using Praticus.Archivi.Common;
using Praticus.Archivi.Interfaces;
using static Praticus.Global.Core;
using System.Collections.Generic;
using System.Linq;

namespace Praticus.Archivi.Biz
{
    public static class ComboFiller
    {
        public static List<IArchivioProduttoreConSettore> FillComboArchivi(LookUpEditBase comboBox,
                                                                           IArchivioProduttore documento,
                                                                           SettoriArchivioProduttore settore = SettoriArchivioProduttore.ND)
        {
            List<IArchivioProduttoreConSettore> lista = new List<IArchivioProduttoreConSettore>();

            // With the default ND sector every archive is kept; any other sector keeps only the
            // archives whose sector equals it.
            if (settore == SettoriArchivioProduttore.ND)
                lista.AddRange(Global.Core.ArchiviProduttoreManager.Archivi.Cast<IArchivioProduttoreConSettore>());
            else
                lista.AddRange(Global.Core.ArchiviProduttoreManager.Archivi.Cast<IArchivioProduttoreConSettore>()
                                                               .Where(a => a.SettoreArchivioProduttore == settore));

            if (documento != null && !lista.Select(a => a.Nome).Contains(documento.Nome))
                lista.Insert(0, (IArchivioProduttoreConSettore)documento);

            comboBox.Properties.DataSource = lista;
            // On an empty list FirstOrDefault yields null, so the editor is left with no value.
            comboBox.EditValue = lista.FirstOrDefault();

            return lista;
        }
    }
}
