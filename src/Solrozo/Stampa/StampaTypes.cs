using System.Collections.Generic;
using System.Text;
using Solrozo.Stampa.RTF;

namespace Solrozo.Stampa
{
    /// <summary>
    /// Horizontal alignment of text, cells and rows; the upper-case and the mixed-case names are
    /// the same values.
    /// </summary>
    public enum HorizontalAlignment
    {
        LEFT,
        CENTER,
        RIGHT,
        Left = LEFT,
        Center = CENTER,
        Right = RIGHT,
        Centrato = CENTER
    }
}

namespace Solrozo.Stampa.RTF
{
    /// <summary>Vertical alignment of the text in a table cell (\clvertalt, \clvertalc, \clvertalb).</summary>
    public enum VerticalAlignment
    {
        TOP,
        CENTER,
        BOTTOM,
        Length0 = TOP
    }

    /// <summary>Border width of a table cell in twips; NONE (and Length0) write no border.</summary>
    public enum BorderWidth
    {
        NONE = 0,
        Length0 = 0,
        UN_QUARTO_DI_PUNTO = 5
    }

    /// <summary>Place of a cell in a vertical merge: the first cell (\clmgf) or a merged one (\clmrg).</summary>
    public enum MergeRangePosition
    {
        NONE,
        FIRST_CELL,
        LAST_CELL
    }
}

namespace Solrozo.Stampa.Common
{
    /// <summary>Gives the replacement text of a template variable; false leaves it unencoded.</summary>
    public delegate bool TOnReplaceVarStr(string variable, out StringBuilder buffer);

    /// <summary>The named blocks of a template; Find matches the name ignoring case.</summary>
    public class ListaBlocchi : List<RTFBlocco>
    {
        public RTFBlocco Find(string nomeBlocco)
        {
            return Find(b => string.Equals(b.NomeBlocco, nomeBlocco, System.StringComparison.OrdinalIgnoreCase));
        }
    }

    public class Pair<TFirst, TSecond>
    {
        public TFirst First { get; set; }
        public TSecond Second { get; set; }
    }

    /// <summary>
    /// Page size, margins and header/footer distances in twips, A4 portrait with 2 cm margins
    /// until a template sets them.
    /// </summary>
    public class PageParameter
    {
        public int PageWidth { get; set; } = 11906;
        public int PageHeight { get; set; } = 16838;
        public int PageLeftMargin { get; set; } = 1134;
        public int PageRightMargin { get; set; } = 1134;
        public int PageTopMargin { get; set; } = 1134;
        public int PageBottomMargin { get; set; } = 1134;
        public int HeaderFromTop { get; set; } = 709;
        public int FooterFromBottom { get; set; } = 709;

        public int EditablePageWidth => PageWidth - PageLeftMargin - PageRightMargin;
        public int EditablePageWidthLandscape => PageHeight - PageLeftMargin - PageRightMargin;
        public int EditablePageHeight => PageHeight - PageTopMargin - PageBottomMargin;

        public string Enter => RTFComposerBase.EnterString;
        public string CarattereRtfInterruzionePagina => RTFComposerBase.PageBreakString;
    }

    /// <summary>The pieces of a check box form field: start, value, bookmark name, end.</summary>
    public static class RTFFrammentiBase
    {
        public const string CheckFieldStartValue = @"{\field{\*\fldinst { FORMCHECKBOX }}{\fldrslt ";
        public const string CheckFieldCheckedValue = @"\u9746?";
        public const string CheckFieldNotValue = @"\u9744?";
        public const string CheckFieldNamePart = @"}}{\*\bkmkstart ";
        public const string CheckFieldFunctionPart = "}";
    }
}

namespace Solrozo.Stampa.Events
{
    public enum ProgressAction
    {
        Start,
        Continuing,
        Stop
    }

    public delegate void ProgressHandler(object sender, ProgressEventArgs e);

    /// <summary>Progress of a composition or export: a message and a percentage.</summary>
    public class ProgressEventArgs : System.EventArgs
    {
        public ProgressEventArgs(string message, int percent, ProgressAction action = ProgressAction.Continuing)
        {
            Message = message;
            Percent = percent;
            Action = action;
        }

        public string Message { get; }
        public int Percent { get; }
        public ProgressAction Action { get; }
    }
}

namespace Solrozo.Stampa.Interfaces
{
    /// <summary>The printing front end that a composer hands its documents to.</summary>
    public interface IStampa
    {
    }
}

namespace Solrozo.Stampa.Language
{
    internal static class Stringhe
    {
        public static string Contiene => " contiene";
        public static string ContieneNessunBlocco => " non contiene nessun blocco";
        public static string MANUAL => "MANUALE";
        public static string CANCELLARE => "CANCELLARE";
        public static string ComposizioneDocumento => "Composizione documento";
    }

    internal static class ErrorStrings
    {
        public static string I_TAG_INSERITO_NON_PRESENTE => "#Valore non presente per il tag: ";
        public static string I_TAG_INSERITO_NON_CORRETTO => "#Tag non corretto: ";
    }
}
