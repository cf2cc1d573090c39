using System;
using System.Linq;
using System.Text;
using System.Drawing;

namespace Solrozo.Stampa.RTF
{
  /// <summary>
  /// Formattazione di una cella della tabella
  /// </summary>
  public class RTFTableCell
  {
#region Variabili
    private bool _bold;
    private bool _italic;
    private bool _underlined;
    private bool _fixedSize;
    private HorizontalAlignment _textAlignmen;
    private MergeRangePosition _mergePosition;
    private string _text = string.Empty;
    /// <summary>
    /// The width is in twips (1440 per inch); 2268 twips is 4 cm.
    /// </summary>
    private int _width = 2268; // indica la larghezza della cella in twip
    // I prossimi valori di defalut fanno riferimento al valore di default dell'enum
    private BorderWidth _borderSizeTop = BorderWidth.UN_QUARTO_DI_PUNTO;
    private BorderWidth _borderSizeBottom = BorderWidth.UN_QUARTO_DI_PUNTO;
    private BorderWidth _borderSizeLeft = BorderWidth.UN_QUARTO_DI_PUNTO;
    private BorderWidth _borderSizeRight = BorderWidth.UN_QUARTO_DI_PUNTO;
    private Color _colorCell = Color.Transparent;
    /// <summary>
    /// Any value of zero or less means no \fs is written for the cell.
    /// </summary>
    private int _fontSize = -1;
    
    private VerticalAlignment _verticalTextAlignmen = VerticalAlignment.CENTER;
#endregion
    
#region Assesor e Mutator
    public string Text
    {
      get { return _text;}
      set { _text = value; }
    }
    
    /// <summary>
    /// Larghezza della cella
    /// </summary>
    public int Width
    {
      get { return _width;}
      set { _width = value; }
    }

  	/// <summary>
  	/// Indica il grassetto del testo
  	/// </summary>
  	public bool Bold {
  		get { return _bold; }
  		set { _bold = value; }
  	}
  	
  	/// <summary>
  	/// Indica il corsivo del testo
  	/// </summary>
  	public bool Italic {
  		get { return _italic; }
  		set { _italic = value; }
  	}
  	
  	/// <summary>
  	/// Indica se il testo è sottolineato
  	/// </summary>
  	public bool Underlined {
  		get { return _underlined; }
  		set { _underlined = value; }
  	}
    
    /// <summary>
    /// Indica il colore di sfondo di una cella se trasparente (Color.Transparent) non specifica nessun colore di sfondo nell'RTF
    /// </summary>
    public Color ColorCell {
      get { return _colorCell; }
      set { _colorCell = value; }
    }
    
    /// <summary>
    /// Se true la larghezza che viene specificata per la cella non viene modificata se l'intera riga ha
    /// la larghezza fissa impostata a true
    /// </summary>
    public bool FixedSize {
      get { return _fixedSize; }
      set { _fixedSize = value; }
    }
  	
    /// <summary>
    /// Imposta la dimensione della font, se il valore è &lt;= 0 viene ignorata la proprietà nella creazione dell'RTF
    /// </summary>
    public int FontSize{
      get { return _fontSize; }
      set { _fontSize = value; }
    }
    
    /// <summary>
    /// Indica l'allineamento del testo
    /// </summary>
    public HorizontalAlignment TextAlignment {
      get { return _textAlignmen; }
      set { _textAlignmen = value; }
    }
    
    /// <summary>
    /// Indica se deve essere effettuato un merge della cella con l'altra riga indicata
    /// </summary>
    public MergeRangePosition MergePosition {
      get { return _mergePosition; }
      set { _mergePosition = value; }
    }
    
    /// <summary>
    /// Indica l'allineamento verticale del cella
    /// </summary>
    public VerticalAlignment VerticalTextAlignment {
      get { return _verticalTextAlignmen; }
      set { _verticalTextAlignmen = value; }
    }
    
    /// <summary>
    /// Indica se le cella deve avere affianco a se il bordo e la relativa dimensione
    /// </summary>
    public BorderWidth TopBorderSize {
      get { return _borderSizeTop; }
      set { _borderSizeTop = value;}
    }
    
    /// <summary>
    /// Indica se le cella deve avere affianco a se il bordo e la relativa dimensione
    /// </summary>
    public BorderWidth BottomBorderSize {
      get { return _borderSizeBottom; }
      set { _borderSizeBottom = value;}
    }
    
    /// <summary>
    /// Indica se le cella deve avere affianco a se il bordo e la relativa dimensione
    /// </summary>
    public BorderWidth LeftBorderSize {
      get { return _borderSizeLeft; }
      set { _borderSizeLeft = value;}
    }

  	/// <summary>
  	/// Indica se le cella deve avere affianco a se il bordo e la relativa dimensione
  	/// </summary>
  	public BorderWidth RightBorderSize {
  		get { return _borderSizeRight; }
  		set { _borderSizeRight = value;}
  	}
    
  	/// <summary>
  	/// Indica se le cella deve avere il bordo e la relativa dimensione
  	/// </summary>
  	public BorderWidth BorderSize {
  		set { _borderSizeTop = _borderSizeBottom = _borderSizeLeft = _borderSizeRight = value; }
  	}
#endregion
  }
  
  /// <summary>
  /// Formattazione di una riga della tabella
  /// </summary>
  public class RTFTableRow
  {
#region Variabili
    private RTFTableCell[] _row = null;
    private int _height = 0;
    
    private bool _intestazione = false;
    private bool _repeatAllPages = false;
    
    private HorizontalAlignment _alignment = HorizontalAlignment.CENTER;
    private bool _useDefaultValue = true;
#endregion
    
#region Costruttori
    /// <summary>
    /// Crea una riga con una sola cella
    /// </summary>
    public RTFTableRow() 
    {
      _row = new RTFTableCell[1];
      _row[0] = new RTFTableCell();
    }
    
    /// <summary>
    /// Crea una riga con le celle indicate
    /// </summary>
    /// <param name="celle">Array coi le celle da aggiungere</param>
    public RTFTableRow(RTFTableCell[] celle) 
    {
      // The array is stored by reference, so later changes to it through the caller or Riga show
      // up in this row.
      _row = celle;
    }
    
    /// <summary>
    /// Crea una riga con le celle indicata
    /// </summary>
    /// <param name="cella">Cella da aggiungere</param>
    public RTFTableRow(RTFTableCell cella) 
    {
      _row = new RTFTableCell[1];
      _row[0] = cella;
    }
    
    /// <summary>
    /// Crea una riga con il numero di celle indicato
    /// </summary>
    /// <param name="cellNumber">Numero di celle da creare</param>
    public RTFTableRow(int cellNumber) 
    {
      _row = new RTFTableCell[cellNumber];
      for (int i = 0; i < _row.Length; i++)
      {
        _row[i] = new RTFTableCell();
        // Integer division: with a page width of 10000 and 3 cells each cell gets 3333 and the row
        // totals 9999. A cellNumber of zero creates an empty row and never reaches this line.
        _row[i].Width = RTFComposerBase.PageParameter.EditablePageWidth/cellNumber;
      }
    }
#endregion
    
#region Assesor e Mutator
    /// <summary>
    /// Indica che la riga corrente dovrà essere riportata anche in tutte le pagine
    /// successive (stampata con le stesse regole)
    /// </summary>
    public bool RepeatAllPages {
      get { return _repeatAllPages; }
      set { _repeatAllPages = value; }
    }
    
    /// <summary>
    /// Indica se per la riga corrente devono essere usati i valori di default
    /// (colore, grassetto, allineamento e altezza)
    /// </summary>
    public bool UseDefaultValue {
      get { return _useDefaultValue; }
      set { _useDefaultValue = value; }
    }

    /// <summary>
    /// The order matters: set UseDefaultValue before Intestazione, because the defaults are applied
    /// only inside this setter and are not reapplied later.
    /// </summary>
    public bool Intestazione
    {
      set { 
        _intestazione = value;
        // The defaults overwrite colour, bold and alignment on every cell present at this moment;
        // cells added later through Riga do not receive them, and per-cell settings made earlier
        // are lost.
        if (_useDefaultValue)
        {
          // Imposta i valori di default
          Color defaultBackColor = Color.Transparent;
          bool defaultBold = false;
          HorizontalAlignment defaultAlignment = HorizontalAlignment.CENTER;
          
          if(value)
          {
            defaultBackColor = TableRowDefaultValues.IntestazioneRowBackColor;
            defaultBold = TableRowDefaultValues.IntestazioneRowBold;
            defaultAlignment = TableRowDefaultValues.IntestazioneAlignment;
          }
          else
          {
            defaultBackColor = TableRowDefaultValues.NormalRowBackColor;
            defaultBold = TableRowDefaultValues.NormalRowBold;
            defaultAlignment = TableRowDefaultValues.NormalAlignment;
          }
          
          this.RowColor = defaultBackColor;
          this.RowBold = defaultBold;
          this.RowAlignment = defaultAlignment;
        }
      }
    }
    
    public int Height {
      get {
        // The stored height counts only when UseDefaultValue is false; otherwise it depends on
        // Intestazione alone.
        int h = _height;
        if(_useDefaultValue)
        {
          if (_intestazione)
            h = TableRowDefaultValues.IntestazioneHeight;
          else
            h = TableRowDefaultValues.NormalHeight;
        }
        return h;
      }
      set { _height = value; }
    }

    /// <summary>
    /// Indica l'allineamento della riga
    /// </summary>
    public HorizontalAlignment Alignment {
      get { return _alignment; }
      set { _alignment = value; }
    }
    
    public Object AllCellWidth {
      set { 
        foreach (RTFTableCell cella in _row){
          // The value must be a boxed int; any other type throws InvalidCastException when it is
          // unboxed.
          cella.Width = (int)value;
        }
      }
    }
    
    public BorderWidth BorderSize {
      set {					
        foreach (RTFTableCell cella in _row){
          cella.TopBorderSize = cella.BottomBorderSize = cella.LeftBorderSize = cella.RightBorderSize = value;
        }
      }
    }
    
    /// <summary>
    /// Ricava il numero di celle che compongo la riga
    /// </summary>
    public int CellCount {
      get { return _row.Length;}
    }
    
    /// <summary>
    /// Imposta il colore di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public Color RowColor {
      set {
        foreach (RTFTableCell cella in _row){
          cella.ColorCell = value;
        }
      }
    }
    
    /// <summary>
    /// Imposta il grassetto di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public bool RowBold {
      set {
        foreach (RTFTableCell cella in _row){
          cella.Bold = value;
        }
      }
    }
    
    /// <summary>
    /// Imposta l'itatlico di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public bool RowItalic {
      set {
        foreach (RTFTableCell cella in _row){
          cella.Italic = value;
        }
      }
    }
    
    /// <summary>
    /// Imposta la sottolineatura di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public bool RowUnderlined {
      set {
        foreach (RTFTableCell cella in _row){
          cella.Underlined = value;
        }
      }
    }
    
    /// <summary>
    /// Indica se la cella deve avere la relativa larghezza fissa impostata a true
    /// il valore viene impostato a tutte le celle; richiamando questa proprietà vengono 
    /// sovrascritti tutti valori specificati delle singole celle.
    /// La dimensione delle celle varia in fase di composizione in relazione al valore 
    /// impostato nella proprietà: RTFComposerBase.RIPARTISCI_LARGHEZZA_FISSA_DELLA_TABELLA
    /// </summary>
    public bool AllCellFixedSize {
      set {
        foreach (RTFTableCell cella in _row){
          cella.FixedSize = value;
        }
      }
    }

    /// <summary>
    /// Imposta l'allineamento del testo di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public HorizontalAlignment RowAlignment {
      set {
        foreach (RTFTableCell cella in _row){
          cella.TextAlignment = value;
        }
      }
    }
    
    /// <summary>
    /// Imposta la dimensione della font di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public int CellFontSize{
      set {
        foreach (RTFTableCell cella in _row){
          cella.FontSize = value;
        }
      }
    }
    
    /// <summary>
    /// Indica l'allineamento verticale del testo di tutte le celle; richiamando questa proprietà vengono sovrascrite
    /// tutte le impostazioni precedenti delle singole celle
    /// </summary>
    public VerticalAlignment VerticalRowAlignment {
      set {
        foreach (RTFTableCell cella in _row){
          cella.VerticalTextAlignment = value;
        }
      }
    }
    
    public RTFTableCell[] Riga {
      get { return _row;}
      set { _row = value;}
    }
    
    /// <summary>
    /// Ricava la larghezza totale di una riga
    /// </summary>
    public int TotalWidth {
      get {
        int width = 0;
        foreach (RTFTableCell t in _row)
        {
          width = width + t.Width; 
        }
        return width;
      }
    }
    
    private int FixedTotalWidth {
      get {
        int width = 0;
        foreach (RTFTableCell t in _row)
        {
          if (t.FixedSize)
            width = width + t.Width; 
        }
        return width;
      }
    }
    
    private int VariableTotalWidth {
      get {
        int width = 0;
        foreach (RTFTableCell t in _row)
        {
          if (!t.FixedSize)
            width = width + t.Width; 
        }
        return width;
      }
    }
    
    /// <summary>
    /// Cells with FixedSize keep their width; the rest share what is left of newWidth. Example:
    /// newWidth 9000, fixed cells 2000, variable cells 3500 give (9000-2000)/3500 = 2.0. If every
    /// cell is fixed or the variable widths sum to zero, the division is by zero and yields
    /// infinity or NaN, which the int cast in ResizeToFitAllCell turns into an unspecified value.
    /// </summary>
    double GetResizeProportion(int newWidth) {
      double pFixed = FixedTotalWidth;
      double pVariables = newWidth - pFixed;
      return pVariables / (double)VariableTotalWidth;
    }
#endregion
    
#region Metodi
    /// <summary>
    /// Ritorna in formato RTF la riga corrente
    /// </summary>
    public override string ToString()
    {
      StringBuilder result = new StringBuilder();
      
      // Codici di controllo che iniziano con: \tr e terminano con uno spazio bianco
      // indicano l'inizio della riga tabella
      result.Append(@"{");
      
      switch(this.Alignment)
      {
        case HorizontalAlignment.LEFT:
          result.Append(@"\trql");
          break;
        case HorizontalAlignment.CENTER:
          result.Append(@"\trqc");
          break;
        case HorizontalAlignment.RIGHT:
          result.Append(@"\trqr");
          break;
      }
      
      // A bare \trrh with no number is emitted on every row; when Height is positive a second
      // \trrh carrying the value follows.
      result.Append(@"\trrh");
      if (_repeatAllPages)
        result.Append(@"\trhdr");
      
      // Imposta l'altezza della riga e la esclude dall'eventuale ridimensionamento
      // delle celle che deve adattarsi all'area di stampa
      if (Height > 0)
      {
        // Height is read from the getter, so while UseDefaultValue is true the header or normal
        // default is used and any value set on the property is ignored.
        result.Append(@"\trkeep\trrh" + this.Height.ToString());
      }
      
      // Dopo i \tr imposta le dimensioni di ogni celle e il relativo stile
      int startPosition = 0;
      for (int i = 0; i < _row.Length; i++)
      {
        // Cells with zero or negative width are skipped both here and in the text loop below, so
        // the two loops always emit the same number of cells.
        if(_row[i].Width > 0)
        {
          // Allineamento verticale
          switch(_row[i].VerticalTextAlignment)
          {
            case VerticalAlignment.TOP:
              result.Append(@"\clvertalt");
              break;
            case VerticalAlignment.CENTER:
              result.Append(@"\clvertalc");
              break;
            case VerticalAlignment.BOTTOM:
              result.Append(@"\clvertalb");
              break;
          }
          
          // Indica eventuali merge verticali di più celle
          if (_row[i].MergePosition == MergeRangePosition.FIRST_CELL)
            result.Append(@"\clvmgf");
          else if (_row[i].MergePosition == MergeRangePosition.LAST_CELL)
            result.Append(@"\clvmrg");
          
          
          // Bordi
          if (_row[i].TopBorderSize !=0)
            result.Append(@"\clbrdrt" + ((int)_row[i].TopBorderSize).ToString());
          if (_row[i].BottomBorderSize != 0)
            result.Append(@"\clbrdrb" + ((int)_row[i].BottomBorderSize).ToString());
          if (_row[i].LeftBorderSize != 0)
            result.Append(@"\clbrdrl" + ((int)_row[i].LeftBorderSize).ToString());
          if (_row[i].RightBorderSize != 0)
            result.Append(@"\clbrdrr" + ((int)_row[i].RightBorderSize).ToString());
          
          // Colore una cella va impostato sempre so si vuole avere il bianco quindi i valori [null]
          // o [Transparent] verranno poi formattati come valore di default in scrittura della riga
          if (_row[i].ColorCell != Color.Transparent)
          {
            if (_row[i].ColorCell != Color.White)
            {
              // The colour index has to match an entry in the document colour table that
              // RTFManagerBase builds.
              int ci = RTFManagerBase.GetColorIndex(_row[i].ColorCell);
              result.Append(string.Format(@"\clcbpat{0}", ci));
            }
          }
          
          // Definisce le dimensioni della cella
          int plusStep = startPosition + _row[i].Width;
          result.Append(@"\cellx"+ plusStep.ToString());
          
          // Memorizza come posizione x dove inizia la cella successiva
          startPosition = plusStep;
        }
      }
      
      // Riporta tutte le celle e la relativa formattazione del testo
      // per prima cosa definisce gli stili
      for (int i = 0; i < _row.Length; i++)
      {
        if(_row[i].Width > 0)
        {
          result.Append(@"{");
          
          switch(_row[i].TextAlignment)
          {
            case HorizontalAlignment.LEFT:
              result.Append(@"\ql");
              break;
            case HorizontalAlignment.CENTER:
              result.Append(@"\qc");
              break;
            case HorizontalAlignment.RIGHT:
              result.Append(@"\qr");
              break;
          }
          
          // Imposta, volendo, anche la dimansione della font
          if (_row[i].FontSize > 0)
            result.Append(@"\fs" + (_row[i].FontSize *2).ToString());
          
          // Stampa il testo e le relativa formattazione
          RTFComposerBase.FormattazioneInCell(result,_row[i].Text,_row[i].Bold,_row[i].Italic,_row[i].Underlined);
          result.Append(@"\cell}");
        }
      }
      
      // Completa la cella tabella
      result.Append(@"\row}");
      
      return result.ToString();
    }
    
    /// <summary>
    /// Restituisce la cella con l'indice specificato
    /// </summary>
    public RTFTableCell Cell(int i)
    {
      RTFTableCell result = null;
      // An index out of range returns null instead of throwing.
      if (i >= 0)
      {
        if (i < _row.Length)
        {
          result = _row[i];
        }
      }
      return result;
    }
    
    
    
    /// <summary>
    /// Imposta tutti i bordi di tutte le celle ad un valore specificato
    /// </summary>
    public void SetAllBorder(BorderWidth size)
    {
      foreach (RTFTableCell c in _row){
        c.TopBorderSize = size;
        c.BottomBorderSize = size;
        c.LeftBorderSize = size;
        c.RightBorderSize = size;
      }
    }
    
    /// <summary>
    /// Imposta tutti i bordi di tutte le celle a none
    /// </summary>
    public void SetAllBorderOff()
    {
      SetAllBorder(BorderWidth.NONE);
    }
    
    /// <summary>
    /// Imposta il bordo inferiore di tutte le celle ad un valore specificato
    /// </summary>
    public void SetAllBottomBorder(BorderWidth size)
    {
      foreach (RTFTableCell c in _row){
        c.BottomBorderSize = size;
      }
    }

    /// <summary>
    /// Imposta il bordo inferiore di tutte le celle a none
    /// </summary>
    public void SetAllBottomBorderOff()
    {
      SetAllBottomBorder(BorderWidth.NONE);
    }

    /// <summary>
    /// Imposta il bordo sinistro di tutte le celle ad un valore specificato
    /// </summary>
    public void SetAllLeftBorder(BorderWidth size)
    {
      foreach (RTFTableCell c in _row){
        c.LeftBorderSize = size;
      }
    }

    /// <summary>
    /// Imposta il bordo sinistro di tutte le celle a none
    /// </summary>
    public void SetAllLeftBorderOff()
    {
      SetAllLeftBorder(BorderWidth.NONE);
    }

    /// <summary>
    /// Imposta il bordo destro di tutte le celle ad un valore specificato
    /// </summary>
    public void SetAllRightBorder(BorderWidth size)
    {
      foreach (RTFTableCell c in _row){
        c.RightBorderSize = size;
      }
    }

    /// <summary>
    /// Imposta il bordo destro di tutte le celle a none
    /// </summary>
    public void SetAllRightBorderOff()
    {
      SetAllRightBorder(BorderWidth.NONE);
    }

    /// <summary>
    /// Imposta il bordo superiore di tutte le celle ad un valore specificato
    /// </summary>
    public void SetAllTopBorder(BorderWidth size)
    {
      foreach (RTFTableCell c in _row){
        c.TopBorderSize = size;
      }
    }
    
    /// <summary>
    /// Imposta il bordo superiore di tutte le celle a none
    /// </summary>
    public void SetAllTopBorderOff()
    {
      SetAllTopBorder(BorderWidth.NONE);
    }

    /// <summary>
    /// Imposta solo il bordo esterno e lascia quelli interni a none
    /// </summary>
    public void SetExternBorderOn(BorderWidth size)
    {
      // Clearing all borders first leaves the inner left and right sides at NONE, so only the
      // outer frame is drawn.
      SetAllBorderOff();
      SetAllTopBorder(size);
      SetAllBottomBorder(size);
      // The row must have at least one cell; an empty row throws IndexOutOfRangeException here.
      // With a single cell, that cell gets both side borders.
      _row[0].LeftBorderSize = size;
      _row[_row.Length - 1].RightBorderSize = size;
    }

    /// <summary>
    /// Ridimensiona tutte le celle non aventi come valore Fixed a true, proporzionalmente
    /// in fase di creazione del file Rtf al area di stampa corretta
    /// </summary>
    public void ResizeToFitAllCell()
    {
      // Ricava la nuova proporzione
      double proportion = GetResizeProportion(RTFComposerBase.PageParameter.EditablePageWidth);
      
      // ridimensiona
      foreach (RTFTableCell c in _row){
        // Se è settata a true l'opzione FixedSize la cella viene ignorata
        // per il ridimensionamento
        if (!c.FixedSize)
        {
          // Each variable cell is scaled and then truncated, so the row can end a few twips short
          // of the page width; the shortfall grows by up to one twip per resized cell.
          double newWidth = (c.Width * proportion);
          c.Width = (int)newWidth;
        }
      }
    }
    
    /// <summary>
    /// Ripartisce uniformente nessun testo viene toccato
    /// </summary>
    public void RipartisciCelleUniformemente()
    {
      int celle = _row.Length;
      // The page width is divided in double and truncated per cell, so the row can be up to one
      // twip per cell narrower than the page. An empty row divides by zero here and gives
      // infinity.
      double sapporXCella = ((double)RTFComposerBase.PageParameter.EditablePageWidth) / (double)celle;
      foreach (RTFTableCell c in _row){
        c.Width = (int)sapporXCella;
      }
    }
    
    /// <summary>
    /// Cancella il testo di tutte le celle
    /// </summary>
    public void ClearCellsContent()
    {
      foreach (RTFTableCell c in _row){
        c.Text = string.Empty;
      }
    }
    
    /// <summary>
    /// Imposta la larghezza di tutte le celle con il valore specificato; in caso di valori
    /// non coerenti viene restituito un -1.
    /// Per operazione coerente s'intende l'inserimento di una lunghezza per ogni cella, quindi
    /// assegnando come parametro un array di 2 valori, questo metodo, tenterà di agire su
    /// una riga composta da due celle. In caso di un numero diverso di celle questo ritorna -1,
    /// altrimenti ritorna la lunghezza dell'array
    /// </summary>
    public int CellsWidth(params int[] widthValues)
    {
      // On a length mismatch nothing is changed and -1 is returned; cells are never partially
      // updated.
      if (widthValues.Length != this._row.Length)
        return -1;
      
      for (int i = 0; i < widthValues.Length; i++) {
        this._row[i].Width = widthValues[i];
      }
      return widthValues.Length;
    }
    
    /// <summary>
    /// Imposta il testo di tutte le celle con il valore specificato; in caso di valori
    /// non coerenti viene restituito un -1.
    /// Per operazione coerente s'intende l'inserimento di un testo per ogni cella, quindi
    /// assegnando come parametro un array di 2 valori, questo metodo, tenterà di agire su
    /// una riga composta da due celle. In caso di un numero diverso di celle questo ritorna -1,
    /// altrimenti ritorna la lunghezza dell'array
    /// </summary>
    public int CellsText(params string[] textValues)
    {
      if (textValues.Length != this._row.Length)
        return -1;
      
      for (int i = 0; i < textValues.Length; i++) {
        this._row[i].Text = textValues[i];
      }
      return textValues.Length;
    }
    
    /// <summary>
    /// Imposta il testo di tutte le celle con il valore specificato; in caso di valori
    /// non coerenti viene restituito un -1.
    /// Per operazione coerente s'intende l'inserimento di un testo per ogni cella, quindi
    /// assegnando come parametro una stringa di 2 valori separati da '|', questo metodo, tenterà di agire su
    /// una riga composta da due celle. In caso di un numero diverso di celle questo ritorna -1,
    /// altrimenti ritorna la lunghezza dell'array di testo
    /// </summary>
    public int CellsText(string textValuesPiped)
    {
      // Splitting on '|' always yields at least one element, so an empty string fits only a
      // single-cell row. A text containing '|' cannot be passed through this overload.
      return CellsText(textValuesPiped.Split('|'));
    }
    
    /// <summary>
    /// Imposta l'allineamento di tutte le celle con il valore specificato; in caso di valori
    /// non coerenti viene restituito un -1.
    /// Per operazione coerente s'intende l'inserimento di un allineamento per ogni cella, quindi
    /// assegnando come parametro un array di 2 valori, questo metodo, tenterà di agire su
    /// una riga composta da due celle. In caso di un numero diverso di celle questo ritorna -1,
    /// altrimenti ritorna la lunghezza dell'array
    /// </summary>
    public int CellsTextAlignment(params HorizontalAlignment[] horizontalAlignments)
    {
      if (horizontalAlignments.Length != this._row.Length)
        return -1;
      
      for (int i = 0; i < horizontalAlignments.Length; i++) {
        this._row[i].TextAlignment = horizontalAlignments[i];
      }
      return horizontalAlignments.Length;
    }
#endregion
  } 
  
  /// <summary>
  /// Valori di default delle righe della tabella
  /// </summary>
  public static class TableRowDefaultValues
  {
    /// <summary>
    /// These static fields are shared by every row in the process; changing them affects all rows
    /// whose Intestazione is set afterwards and every Height read while UseDefaultValue is true.
    /// </summary>
    public static Color IntestazioneRowBackColor = Color.FromArgb(243,243,243);
    public static Color NormalRowBackColor = Color.Transparent;
    public static int IntestazioneHeight = 388;
    public static int NormalHeight = 254;
    public static bool IntestazioneRowBold = true;
    public static bool NormalRowBold = false;
    public static HorizontalAlignment IntestazioneAlignment = HorizontalAlignment.CENTER;
    public static HorizontalAlignment NormalAlignment = HorizontalAlignment.CENTER;
    public static VerticalAlignment VerticalAlignment = VerticalAlignment.TOP;
  }
}
