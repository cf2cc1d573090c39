using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing;

using Solrozo.Stampa.Common;
using Solrozo.Stampa.Language;
using Solrozo.Stampa.RtfFix;
using Solrozo.Stampa.Interfaces;
using System.Reflection;
using Solrozo.Stampa.RTF.Attributes;
using System.Linq.Expressions;
using Solrozo.Stampa.Events;

#if NETFX
using Solrozo.Stampa.Impl.WPF;
using System.Drawing.Drawing2D;
#endif
namespace Solrozo.Stampa.RTF
{
	public class RTFManagerBase
	{
		protected enum ImageTypes
		{
			JPEG,
			PNG,
			EMF,
			WMF,
			UNKNOWN
		}

		public static event ProgressHandler ProgressComposizione;

		public static void OnProgressComposizione(ProgressEventArgs e)
		{
			if (SendComposizioneChanged == true)
			{
				if (ProgressComposizione != null)
					ProgressComposizione(null, e);
			}
		}

		protected virtual bool SetVariable(string variable, out StringBuilder sb)
		{
			sb = new StringBuilder(variable);

			return true;
		}

		protected virtual void InitComposizione()
		{
			this.dataStack.Clear();
            this.dataStack.Push(this);

            if (propertyInfoDict.ContainsKey(this.GetType().FullName) == false)
            {
                PropertyInfo[] props = this.GetType().GetProperties()
                    .Where(c => Attribute.IsDefined(c, typeof(RTFVariableAttribute))).ToArray();
                propertyInfoDict.Add(this.GetType().FullName, props);
            }
		}

		public static bool SendComposizioneChanged { get; set; } = true;

		public string ElaboraRTF(StringBuilder buffer)
		{
            RtfFixManager.Initialize(buffer.ToString());

			InitComposizione();

			this.containsManual = this.containsCancel = this.containsEmpty = this.containsError = false;

			RetrieveParPageFromDocument(buffer);
			RetrieveParPageFromStyleSheet2(buffer);
			this.listaBlocchi.Clear();
			StringBuilder buffer1 = ExtractBlocks(buffer, this.listaBlocchi);

			Utility.ShowTicksDebug("CICLO SOSTITUZIONE VARIABILI - PRE");
			// variabile inserita dall'utente
			ReplaceVariables(buffer1, CHR_SHARP, this.maxCharVar, OnReplaceStr, true);
			Utility.ShowTicksDebug("CICLO SOSTITUZIONE VARIABILI - POST");

			//riordino la tabella interna dei colori in modo ordinato
			RtfFixManager.Finalize(buffer1);

			return buffer1.ToString();
		}

		public StringBuilder ComponiRTF(string rtf)
		{
			bool OldSend = SendComposizioneChanged;
			SendComposizioneChanged = false;
			StringBuilder sb = new StringBuilder(rtf);
			ListaBlocchi ll = new ListaBlocchi();

			StringBuilder sbWork = ExtractBlocks(sb, ll);
			this.listaBlocchi.AddRange(ll);

			// variabile inserita dall'utente 
			ReplaceVariables(sbWork, CHR_SHARP, this.maxCharVar, OnReplaceStr, true);

			SendComposizioneChanged = OldSend;
			return sbWork;
		}

		public StringBuilder ComponiBlocco(string nomeBlocco)
		{
			StringBuilder buffer = new StringBuilder();

			RTFBlocco r = this.listaBlocchi.Find(nomeBlocco);
			if (r != null)
			{
				buffer = ComponiRTF(r.ContenutoRTF.ToString());
			}

			return buffer;
		}

		public StringBuilder ComponiBloccoDaOggetto(string variable, object oggettoSorgenteDati)
		{
			this.dataStack.Push(oggettoSorgenteDati);
			StringBuilder sb = ComponiBlocco(variable);
			this.dataStack.Pop();
			return sb;
		}

		public bool InserisciVariabileInSostituzioneBlocco
		{
			get { return this.inserisciVariabileInSostituzioneBlocco; }
			set { this.inserisciVariabileInSostituzioneBlocco = value; }
		}

		protected const string CHR_SHARP = "#";
		protected const string BLK_START = "#BLK_START_";
		protected const string BLK_END = "#BLK_END_";
		protected const string VAR_INDICE = "#INDICE#";

		#region TRATTAMENTO IMMAGINI
		protected static int minEMFConversionSize = 0X100000; // 1 Mb
		private static int maxImageDimensionSizeForAdattamentoFoglio = 0X80000; // 512 Kb
		#endregion

		protected bool OnReplaceStr(string searchString, out StringBuilder buffer)
		{
			buffer = new StringBuilder();

			if (searchString == Stringhe.MANUAL)
			{
				buffer.Append(CHR_SHARP + searchString + CHR_SHARP);

				this.containsManual = true;
				return true;
			}
			if (searchString == Stringhe.CANCELLARE)
			{
				buffer.Append(CHR_SHARP + searchString + CHR_SHARP);

				this.containsCancel = true;
				return true;
			}

			bool bResult = SetVariable(searchString, out buffer);

			if (!allowEmptyString && buffer.Length.Equals(0))
			{
				buffer = new StringBuilder(ErrorStrings.I_TAG_INSERITO_NON_PRESENTE + searchString + CHR_SHARP);
				this.containsEmpty = true;
			}

			if (buffer.Length == searchString.Length)
			{
				if (searchString == buffer.ToString())
				{
					buffer = new StringBuilder(ErrorStrings.I_TAG_INSERITO_NON_CORRETTO + searchString + CHR_SHARP);
					this.containsError = true;
				}
			}
			return bResult;

		}


		protected static Dictionary<string, PropertyInfo[]> propertyInfoDict = new Dictionary<string, PropertyInfo[]>();
		protected static Dictionary<string, Func<object, object>> accessorGetDict = new Dictionary<string, Func<object, object>>();
		protected static Dictionary<string, RTFVariableAttribute> attributeDict = new Dictionary<string, RTFVariableAttribute>();
		protected void DefaultSetVariableCase(StringBuilder buffer, string variable)
		{
           
			string s = variable;
            object obj = this.dataStack.Peek();

			// obj.GetType().Name dà errore di ambiguità se più proprietà hanno lo stesso nome

			PropertyInfo prop = null;
			if (propertyInfoDict.ContainsKey(obj.GetType().FullName) == false)
			{
	            PropertyInfo[] props = obj.GetType().GetProperties()
					.Where(c => Attribute.IsDefined(c, typeof(RTFVariableAttribute))).ToArray();
	            propertyInfoDict.Add(obj.GetType().FullName, props);
	        }

            prop = propertyInfoDict[obj.GetType().FullName].SingleOrDefault(w => ((RTFVariableAttribute)Attribute.GetCustomAttribute(w, typeof(RTFVariableAttribute), true)).Variable == variable);

			if (prop != null)
			{
                string attributeKey = GetAttributeKey(obj.GetType(), prop);
                if (attributeDict.ContainsKey(attributeKey) == false)
                {
                    attributeDict.Add(attributeKey, new RTFVariableAttribute()
                    {
                        Format = ((RTFVariableAttribute)Attribute.GetCustomAttribute(prop, typeof(RTFVariableAttribute), true)).Format,
                        AllowEmptyString = ((RTFVariableAttribute)Attribute.GetCustomAttribute(prop, typeof(RTFVariableAttribute), true)).AllowEmptyString
                    });
                }

                allowEmptyString = attributeDict[attributeKey].AllowEmptyString;
                string format = attributeDict[attributeKey].Format;

                if (accessorGetDict.ContainsKey(attributeKey) == false)
                {
                    accessorGetDict.Add(attributeKey, GetGetter(prop.Name, prop.GetGetMethod()));
                }

                object value = accessorGetDict[attributeKey].Invoke(obj);

				if (!String.IsNullOrEmpty(format))
					s = String.Format(format, value);
				else
					s = value != null ? value.ToString() : string.Empty;
			}

			buffer.Append(s);
		}

		private Stack<object> dataStack = new Stack<object>();
		protected bool inserisciVariabileInSostituzioneBlocco = true;

		private static Func<object, object> GetGetter(string Typename, MethodInfo method)
        {
            if (method.DeclaringType == null)
            {
                return null;
            }

            ParameterExpression instance = Expression.Parameter(typeof(object), Typename);
            return Expression.Lambda<Func<object, object>>(
                Expression.Convert(Expression.Call(Expression.Convert(instance, method.DeclaringType), method), typeof(object)),
                instance)
                .Compile();
        }

        private static string GetAttributeKey(Type declaringType, PropertyInfo prop)
        {
            return declaringType.FullName + "_" + prop.Name;
        }

        private static void ReplaceVariables(StringBuilder buffer, string indice, int maxIndice, TOnReplaceVarStr onReplace, bool encodeString)
		{
			int idBegin = 0, idEnd = buffer.Length;

			if (idEnd == 0)
				return;

			int bufferLen = idEnd;
			int indiceLen = indice.Length;
			int idx;

			idx = Helper.IndexOf(buffer, indice, 0);
			try
			{
				while (idx >= 0)
				{
					idEnd = Helper.IndexOf(buffer, indice, idx + indiceLen);
					if (idEnd < 0)
						break;
					int keyLength = idEnd - (idx + indiceLen) + 1;

					if (keyLength <= maxIndice && onReplace != null)
					{
						idBegin = ReplaceVariable(buffer, idx, idEnd, encodeString, onReplace);
						if (AutoProgressUpdate)
						{
							int ip = (int)(idx / (double)bufferLen * 100d);
							OnProgressComposizione(new ProgressEventArgs(ip.ToString(), ip));
						}
					}
					else
						idBegin = idEnd;
					idx = Helper.IndexOf(buffer, indice, idBegin);
				}
			}
			catch
			{
			}
		}

		private static int ReplaceVariable(StringBuilder buffer, int idBegin, int idEnd, bool encodeString, TOnReplaceVarStr onReplace)
		{
			string frwStr = buffer.ToString(idBegin + 1, idEnd - idBegin - 1); // tolgo gli indici iniziale e finale (i #)
			if (frwStr.IndexOf("<p>") >= 0)
				frwStr = frwStr.Replace("<p>", string.Empty);

			if (frwStr.IndexOf("</p>") >= 0)
				frwStr = frwStr.Replace("</p>", string.Empty);

			Console.WriteLine("Variabile: " + frwStr);
			StringBuilder sb;
			encodeString = onReplace(frwStr, out sb);
			int newPos = idEnd + 1;
			if (buffer.Length > 0)
			{
				if (encodeString)                              //Problema dei caratteri di escape RTF
					RTFComposerBase.ReplaceSpecialChar(sb);

				buffer.Remove(idBegin, idEnd - idBegin + 1);
				buffer.Insert(idBegin, sb);

				newPos = idBegin + sb.Length;
			}
			else
			{
				buffer.Remove(idBegin, idEnd - idBegin + 1);
				newPos = idBegin;
			}
			sb.Length = 0;
			sb = null;
			return newPos;
		}

        protected bool containsManual, containsCancel, containsEmpty, containsError;

		protected ListaBlocchi listaBlocchi = new ListaBlocchi();
		protected int maxCharVar = 50; //massimo numero di caratteri della variabile
		protected string descComposizioneDocumento = Stringhe.ComposizioneDocumento;

		protected bool allowEmptyString = true;

		public bool ImpostaSuA4DopoComposizione = false;

		protected IStampa iStampa;
		protected bool showCompilationError = true;

		bool notifyStatoAvanzamento = true;
		public bool NotifyStatoAvanzamento
		{
			get { return this.notifyStatoAvanzamento; }
			set { this.notifyStatoAvanzamento = value; }
		}

		protected bool forceItalianMessage = false;

		public static bool ForceMemoryClean = false;

		public static int MinEMFConversionSize
		{
			get { return RTFManagerBase.minEMFConversionSize; }
			set { RTFManagerBase.minEMFConversionSize = value; }
		}

		public static int MaxImageDimensionSizeForAdattamentoFoglio
		{
			get { return RTFManagerBase.maxImageDimensionSizeForAdattamentoFoglio; }
			set { RTFManagerBase.maxImageDimensionSizeForAdattamentoFoglio = value; }
		}

		public IStampa IStampa
		{
			get { return this.iStampa; }
			set { this.iStampa = value; }
		}

		public bool ContainsError
		{
			get { return this.containsError; }
			set { this.containsError = value; }
		}

		public bool ForceItalianMessage
		{
			get { return this.forceItalianMessage; }
			set { this.forceItalianMessage = value; }
		}

		public static int GetColorIndex(Color color)
		{
			return RtfFixManager.GetColorID(color);
		}

        private static void RetrieveParPageFromDocument(StringBuilder buffer)
        {
            try
            {
                int idBegin;
                int idEnd = -1;

                //ESTRAI FormatoFoglio
                idBegin = Helper.IndexOf(buffer, "#1", 0);

                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);

                    if (idEnd >= 0)
                    {
                        idBegin += 7;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageWidth = Int32.Parse(sizeW);
                    }
                }

                //ESTRAI MargineSinistro
                idBegin = Helper.IndexOf(buffer, "#2", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 6;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageLeftMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI MargineDestro
                idBegin = Helper.IndexOf(buffer, "#3", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 6;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageRightMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI Altezza pagina
                idBegin = Helper.IndexOf(buffer, "#4", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 7;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageHeight = int.Parse(sizeW);
                    }
                }

                //ESTRAI MargineAlto
                idBegin = Helper.IndexOf(buffer, "#5", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 6;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageTopMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI MargineBasso
                idBegin = Helper.IndexOf(buffer, "#6", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 6;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageBottomMargin = int.Parse(sizeW);
                    }
                }
            }
            catch
            {
            }
        }

        private static void RetrieveParPageFromStyleSheet2(StringBuilder buffer)
        {
            try
            {
                int idBegin;
                int idEnd = -1;

                //ESTRAI FormatoFoglio
                idBegin = Helper.IndexOf(buffer, "#1", 0);

                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);

                    if (idEnd >= 0)
                    {
                        idBegin += 7;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageWidth = Int32.Parse(sizeW);
                    }
                }

                //ESTRAI MargineSinistro
                idBegin = Helper.IndexOf(buffer, "#2", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 9;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageLeftMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI MargineDestro
                idBegin = Helper.IndexOf(buffer, "#3", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 9;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageRightMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI Altezza pagina
                idBegin = Helper.IndexOf(buffer, "#4", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 7;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageHeight = int.Parse(sizeW);
                    }
                }

                //ESTRAI MargineAlto
                idBegin = Helper.IndexOf(buffer, "#5", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 9;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageTopMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI MargineBasso
                idBegin = Helper.IndexOf(buffer, "#6", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 9;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.PageBottomMargin = int.Parse(sizeW);
                    }
                }

                //ESTRAI Alto Intestazione
                idBegin = Helper.IndexOf(buffer, "altezzaintestazione", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 8;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.HeaderFromTop = int.Parse(sizeW);
                    }
                }

                //ESTRAI Baso Intestazione
                idBegin = Helper.IndexOf(buffer, "piede", 0);
                if (idBegin >= 0)
                {
                    idEnd = Helper.IndexOf(buffer, "\n", idBegin + 1);
                    if (idEnd >= 0)
                    {
                        idBegin += 8;
                        string sizeW = buffer.ToString(idBegin, idEnd - idBegin);
                        RTFComposerBase.PageParameter.FooterFromBottom = int.Parse(sizeW);
                    }
                }
            }
            catch
            {
            }
        }

#region .RTFBlock
		protected StringBuilder ExtractBlocks(StringBuilder sb, ListaBlocchi listaBlocchi)
		{
			StringBuilder returnSB = new StringBuilder();
			int idx = 0, idx2;
			int idOld = 0; // indice

			while (idx >= 0 && idx < sb.Length - 1)
			{
				//cerco l'indice del token di inizio blocco
				int blockStart = Helper.IndexOf(sb, BLK_START, idx);
				idx = blockStart;
				if (idx >= 0)
				{
					int nameStart = idx + 11; // BLK_START
					idx = nameStart;
					idx2 = Helper.IndexOf(sb, CHR_SHARP, idx);
					if (idx2 >= 0 && idx2 - nameStart <= maxCharVar)
					{
						idx = idx2;
						int len = idx2 - nameStart;
						string blockVarName = sb.ToString(nameStart, len);
						//compongo l'indice di fine 
						int blockIndexIdx = nameStart + len + 1;
						string tokenEnd = BLK_END + blockVarName + CHR_SHARP;
						int idColon = Helper.IndexOf(sb, tokenEnd, blockIndexIdx);
						idx = idColon;
						if (idColon >= 0)
						{
							idx = idColon + tokenEnd.Length;
							int blockLen = idColon - blockIndexIdx;
							string blockBuffer = sb.ToString(blockIndexIdx, blockLen);
							RTFBlocco blocco = new RTFBlocco();
							blocco.NomeBlocco = blockVarName;
							const string firstPar = @"{\pard\plain";
							const string firstPard = @"{\pard";
							if (blockBuffer.StartsWith(firstPar))
								blockBuffer = blockBuffer.Remove(0, firstPar.Length);
							else if (blockBuffer.StartsWith(firstPard))
								blockBuffer = blockBuffer.Remove(0, firstPard.Length);
							blocco.ContenutoRTF = new StringBuilder(blockBuffer);
							listaBlocchi.Add(blocco);
							// aggiungo all'RTF la parte fino all'inizio del token
							for (int i = idOld; i < blockStart; i++)
								returnSB.Append(sb[i]);

							if (this.inserisciVariabileInSostituzioneBlocco == true)
							{
								returnSB.Append(CHR_SHARP + blockVarName + CHR_SHARP);
							}

							idOld = idColon + tokenEnd.Length;
						}
					}
				}
			}

			if (listaBlocchi.Count > 0)
			{
				// aggiungo all'RTF la parte fino alla fine dell'RTF originale
				if (idOld < sb.Length)
				{
					for (int i = idOld; i < sb.Length; i++)
						returnSB.Append(sb[i]);
				}
			}
			else
				returnSB = sb;

			return returnSB;
		}
#endregion

		protected string filePath = string.Empty;
		public string FilePath
		{
			get { return this.filePath; }
			set { this.filePath = value; }
		}

		public static bool AutoProgressUpdate = false;

		#region RtfFixManager
		protected static RtfFixManager RtfFixManager = new RtfFixManager();
        #endregion
    }
}
