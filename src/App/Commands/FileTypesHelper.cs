/*
 * Lists the export formats as pairs of a file dialog filter and a save type key, in a fixed order
 * that gives each format its 1-based type number. BuildFilterString joins all the filters into one
 * dialog filter, and GetFormatKey turns a type number back into a key.
 */
using System.Collections.Generic;

namespace App.Commands
{
    internal sealed class ExportFormats
    {
        /// <summary>
        /// Entry n is file type n+1, e.g. type 1 is DWG 2013 and type 14 is PDF; DWG and DXF
        /// entries of the same year share a key.
        /// </summary>
        private List<ExportFormat> _FileTypeList = new List<ExportFormat>()
        {
            new ExportFormat("DWG 2013 (*.dwg)|*.dwg", "DXF2013"),
            new ExportFormat("DWG 2010 (*.dwg)|*.dwg", "DXF2010"),
            new ExportFormat("DWG 2007 (*.dwg)|*.dwg", "DXF2007"),
            new ExportFormat("DWG 2004 (*.dwg)|*.dwg", "DXF2004"),
            new ExportFormat("DWG 2000 (*.dwg)|*.dwg", "DXF2000"),
            new ExportFormat("DXF 2013 (*.dxf)|*.dxf", "DXF2013"),
            new ExportFormat("DXF 2010 (*.dxf)|*.dxf", "DXF2010"),
            new ExportFormat("DXF 2007 (*.dxf)|*.dxf", "DXF2007"),
            new ExportFormat("DXF 2004 (*.dxf)|*.dxf", "DXF2004"),
            new ExportFormat("DXF 2000 (*.dxf)|*.dxf", "DXF2000"),
            new ExportFormat("HPG (*.HPG)|*.HPG", "HPG"),
            new ExportFormat("EMF(*.emf)|*.emf", "EMF"),
            new ExportFormat("WMF(*.wmf)|*.wmf", "WMF"),
            new ExportFormat("PDF (*.pdf)|*.pdf", "PDF"),
            new ExportFormat("JPG (*.jpg)|*.jpg", "JPG")
        };

        public ExportFormats()
        {

        }

        internal string BuildFilterString()
        {
            string FilterString = string.Empty;
            foreach (var item in _FileTypeList)
            {
                FilterString += item.Filter;

                // The separator goes only between entries, so there is no trailing bar: "DWG 2013
                // (*.dwg)|*.dwg|DWG 2010 (*.dwg)|*.dwg|...". IndexOf compares struct values, and
                // every Filter here is distinct.
                if (_FileTypeList.IndexOf(item) < _FileTypeList.Count - 1)
                    FilterString += "|";
            }
            return FilterString;
        }

        internal string GetFormatKey(int fileType)
        {
            // fileType is 1-based; a value of 0 or above 15 makes the list indexer throw
            // ArgumentOutOfRangeException.
            ExportFormat fileTypes = _FileTypeList[fileType - 1];
            return fileTypes.Key;
        }
    }

    internal struct ExportFormat
    {
        public string Filter;
        public string Key;

        public ExportFormat(string _filterstring, string _filetype)
        {
            Filter = _filterstring;
            Key = _filetype;
        }
    }
}
