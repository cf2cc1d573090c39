/*
 * Encodes values as pipe-terminated text and decodes them back in the same order. Each Write
 * overload appends one token plus "|" to an internal StringBuilder, whose text ToString returns.
 * The reading side works on a separate string given to the constructor. Each Read method takes its
 * next token through NextToken, which advances a shared read position, so reads must follow the
 * order and types of the writes that built the string. An empty token makes a Read method return
 * its default argument, and most parse failures are rethrown with a message from QueryErrors.
 */
using System;
using System.Collections.Generic;
using System.Text;
using SolFS5Net;
namespace Storage
{
  public sealed class PipeSerializer {
    /// <summary>
    /// Text consumed by the Read methods; it stays null with the parameterless constructor, so any
    /// read then throws from CheckState.
    /// </summary>
    string data;
    /// <summary>
    /// Used only by the Write overloads, Reset and ToString; reads never look at it.
    /// </summary>
    System.Text.StringBuilder buffer = new System.Text.StringBuilder();
    int position = -1;// indice di lettura nella stringa dei valori.

    #region Costruttori
    public PipeSerializer ( string a ) {
      // Only a non-empty string is taken; an empty one leaves the instance as if built with no
      // arguments.
      if (a.Length > 0) { 
        this.data = a;// la stringa con i valori ordinati.
        this.position = 0;// ci posizioniamo all'inizio..
        this.CheckState ();
      }
    }
    public PipeSerializer () { }
    #endregion Costruttori
    #region Metodi Pubblici
    /// <summary>
    /// Svuota i buffer.....
    /// </summary>
    public void Reset() {    
      // After Reset, data is empty rather than null, so a read throws the no-values error instead
      // of the not-initialised one.
      this .data = string.Empty;
      this.buffer.Remove(0, this.buffer.Length);
      this.position = -1;
	}
    /// <summary>
    /// Ritorna il contenuto dello StringBuilder in forma di stringa
    /// </summary>
    public override string ToString() { 
      return this.buffer.ToString();
    }
    #endregion Metodi Pubblici
    #region Overloaded dei Metodi di put.. gli si passa un certo tipo e ne fa la trasformazione a stringa..
    public void Write ( System.Guid a ) {
      this.buffer.Append(a.ToString() + "|");
    }
    public void Write ( bool a ) {  
      // Booleans become "1" or "0", matching ReadBool, which treats the integer 1 as true.
      if ( a == true) {
        this.buffer.Append("1|");
      }
      else {
        this.buffer.Append("0|");
      }
    }
    public void Write ( double a ) { 
      this.buffer.Append(a.ToString(XmlNodeHelper.ItalianCulture) + "|");
    }
    public void Write ( float a ) { 
      this.buffer.Append(a.ToString(XmlNodeHelper.ItalianCulture) + "|");
    }
    public void Write ( string a ) {
      // Null is written as a marker that ReadString turns back into null.
      if (a == null) {
        this.buffer.Append("(!null!)" + "|");
      }
      else {
        // Pipes inside the text are escaped so they cannot split the token; for example "a|b" is
        // written as "a(!pipe!)b|".
        this.buffer.Append(a.Replace("|", "(!pipe!)").ToString(XmlNodeHelper.ItalianCulture) + "|");
      }
    }
    public void Write ( uint a )  { 
      this.buffer.Append(a.ToString(XmlNodeHelper.ItalianCulture) + "|");
    }
    public void Write ( int a )  { 
      this.buffer.Append(a.ToString(XmlNodeHelper.ItalianCulture) + "|");
    }
    public void Write ( short a )  {
      this.buffer.Append(a.ToString(XmlNodeHelper.ItalianCulture) + "|");
    }
    public void Write ( System.Drawing.Color a )  {
      // The colour is stored as its 32-bit ARGB integer, which ReadColor reads back.
      this.buffer.Append(a.ToArgb().ToString(XmlNodeHelper.ItalianCulture) + "|");
    }
    public void Write ( DateTime a )  {
      this.buffer.Append(a.ToString(XmlNodeHelper.DateTimeFormat,XmlNodeHelper.ItalianCulture)+ "|");
    }
    #endregion Overloaded dei Metodi di put..
    #region Overloaded dei Metodi di get
    public string ReadString() { 
      string a = this.NextToken();
      if (a != null ) {
        // Escaped pipes are restored first; then the null marker, compared ignoring case, maps to
        // null. An empty token comes back as an empty string, not null.
        a = a.Replace("(!pipe!)", "|");
      }
      if (string.Compare ( a, "(!null!)",true) == 0) {  
        a = null;
      }
      return a;
    }
    public decimal ReadDecimal ( decimal a = default(decimal)) {
      decimal b = a;// valore di default se il campo è vuoto
      string c = this.NextToken();// toglie la stringa in posizione corrente e sposta il puntatore
      // An empty field keeps the caller's default instead of parsing.
      if ( ! string.IsNullOrEmpty ( c ) ){
			try { 
				b = decimal.Parse(c, XmlNodeHelper.ItalianCulture);
			}
			catch (FormatException ) {
			  throw new FormatException(string.Format(QueryErrors.NotDouble, c ) );
			}
			catch (OverflowException ) {
	            throw new OverflowException( string.Format(QueryErrors.OverflowInt,c) );
			}
      }
	  return b;
    }
    public double ReadDouble ( double a = default ( double)  ) {
      double b = a;
      string c = this.NextToken();
      if (! string.IsNullOrEmpty(c)){
			try { 
				b = Double.Parse ( c, XmlNodeHelper.ItalianCulture);
			}
			catch ( FormatException ) {
				throw new FormatException ( string.Format(QueryErrors.NotDouble,c) );
			}
			catch ( OverflowException ) { 
				throw new OverflowException ( string.Format ( QueryErrors.OverflowInt,c ) ) ;
			}
		}
	  return b;
    }
    public bool ReadBool (bool a = false ) {
      bool b = a;
      string c = this.NextToken();
      if (! string.IsNullOrEmpty(c)){
			try {
				// Any integer other than 1, such as 0 or 2, reads as false; text that is not an
				// integer raises the NotBool message.
				b = int.Parse(c) == 1 ? true : false;
			}
			catch ( FormatException ) { 
				throw new FormatException (string.Format(QueryErrors.NotBool,c) );
			}
		}
	  return b;
    }
    public uint ReadUInt ( uint a = default ( uint)) {
      uint b = a;
      string c = this.NextToken();
      if (! string.IsNullOrEmpty(c)){
			try {
				b = UInt32 .Parse ( c);
			}
			catch ( FormatException ) {
			    throw new FormatException(string.Format(QueryErrors.NotUInt,c) );
			}
			catch ( OverflowException ) { 
				throw new OverflowException(string.Format(QueryErrors.OverflowInt,c) );
			}
		}
	  return b;
    }
    public int ReadInt ( int a = default (int)) {
      int b = a;
      string c = this.NextToken();
      if (! string.IsNullOrEmpty(c)){
			try {
				b =  int.Parse (c);
			}
			catch ( FormatException ) {
				throw new FormatException(string.Format(QueryErrors.NoInt,c));
			}
			catch ( OverflowException ) {
			    throw new OverflowException (string.Format ( QueryErrors.OverflowInt,c ) );
			}
		}
	  return b;
    }
    public short ReadShort ( short a = default ( short)) {
      short b = a;
      string c = this.NextToken();
      if (! string.IsNullOrEmpty(c)){
			try {
				b = short.Parse(c);
			}
			catch (FormatException ) {
			    throw new FormatException(string.Format(QueryErrors.NoInt,c));
			}
			catch (OverflowException ) {
				throw new OverflowException (string.Format ( QueryErrors.OverflowInt,c ) );
			}
		}
	  return b;
    }
    public System.Drawing.Color ReadColor () {
      // An empty token gives 0, so the colour has all four ARGB components at zero.
      return System.Drawing.Color.FromArgb (this.ReadInt(0) );
    }
    public DateTime ReadDateTime() {
      return this.ReadDateTime(DateTime.MinValue);
    }
    public DateTime ReadDateTime( DateTime a) {
      DateTime b = a;
      string c = this.NextToken();// toglie la stringa in posizione corrente e sposta il puntatore
      if (! string.IsNullOrEmpty(c)){
				// The text must match the exact format used by Write(DateTime); parse errors here
				// are not rewrapped.
				b = DateTime.ParseExact(c, XmlNodeHelper.DateTimeFormat, XmlNodeHelper.ItalianCulture);
		}
	  return b;
    }
    public Guid ReadGuid() {
      return this.ReadGuid(Guid .Empty);
    }
    public Guid ReadGuid(Guid a) {
      Guid b = a;
      string c = this.NextToken();
      if (! string.IsNullOrEmpty(c)){
				// Format errors from the Guid constructor propagate unchanged.
				b = new Guid (c);
		}
	  return b;
    }
    /// <summary>
    /// Returns the text from position up to the next pipe and moves position past that pipe. With
    /// data "5|abc|", the first call returns "5" and sets position to 2. The second returns "abc"
    /// and sets it to 6. A third throws from CheckState, because 6 equals the length. Two adjacent
    /// pipes give an empty token.
    /// </summary>
    private string NextToken() {
      this.CheckState();
      string a = "";
          int b = this.data.IndexOf ( "|" , position);
          if (b == -1) {
            b = this.data.Length - 1;
          }
          if ( b > this.position){  
            a = this.data.Substring(this.position, b - this.position);
          }
          this.position = b + 1;
          return a;
    }
    private bool CheckState () {
      // Throws FormatException for null data, empty data, or a position at or past the end. It
      // runs before every token read and once in the constructor.
      bool a = false;
      if ( this.data == null ) {
        throw new FormatException(QueryErrors.NonInizializzato);
      }
      if ( this.data.Length == 0 ) {
        throw new FormatException(QueryErrors.NoValues);
      }
      if ( this.position >= this.data.Length ) { 
        throw new FormatException(string.Format(QueryErrors.IndexOfBound,this.position,this.data.Length));
      }        
      return a;
    }  
    #endregion Overloaded dei Metodi di get..

  }//PipeSerializer 
}
