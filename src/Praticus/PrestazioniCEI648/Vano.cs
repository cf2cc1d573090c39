/*
 * Vano holds the data for one room: its area, description and room type, plus counts of sockets,
 * light points, TV/radio sockets, data sockets and emergency lights. For each of three levels, a
 * set of internal properties turns the room type, and for some types the area, into a minimum
 * count of sockets, light points and TV/radio sockets. The Is…Livello methods compare the stored
 * counts with those minimums, and LivelloRaggiunto combines them into a single level from 0 to 3.
 * Data sockets and emergency lights are stored, copied and saved, but they play no part in the
 * level checks. Copy and Clone duplicate the stored properties, and Save and Load write and read
 * them as XML under short keys.
 */
using Praticus.Common.Enums;

namespace Praticus.PrestazioniCEI648
{
    /// <summary>
    /// La classe Vano contiene le informazioni di ogni ambiente utilizzate dalla classe PrestazioniCalculatorCEI648
    /// </summary>
    public class Vano
    {
        /// <summary>
        /// The constructor sets only Descrizione, so a new room never starts with a null
        /// description. The numeric counts and Area start at zero, and TipoVano starts at whichever
        /// enum member has value 0.
        /// </summary>
        public Vano()
        {
            Descrizione = string.Empty;
        }

        /// <summary>
        /// Area espressa in mq
        /// </summary>
        public double Area { get; set; }

        /// <summary>
        /// Descrizione del locale
        /// </summary>
        public string Descrizione { get; set; }

        /// <summary>
        /// Tipo di locale
        /// </summary>
        public TipoVano TipoVano { get; set; }

        /// <summary>
        /// Numero di Prese normali
        /// </summary>
        public int NumeroPrese { get; set; }

        /// <summary>
        /// Numero di Punti Luce
        /// </summary>
        public int NumeroPuntiLuce { get; set; }

        /// <summary>
        /// Numero di Prese connessioni TV/radio
        /// </summary>
        public int NumeroPreseTV { get; set; }

        /// <summary>
        /// Numero di Prese connessioni DATI
        /// </summary>
        public int NumeroPreseDati { get; set; }

        /// <summary>
        /// Numero di Luci di emergenza
        /// </summary>
        public int NumeroLuciEmergenza { get; set; }

        #region Numero minimo punti prese
        /// <summary>
        /// This is the minimum socket count for level 1. It depends only on TipoVano, except for
        /// TERRAZZO and GIARDINO, which also look at Area. The value is recalculated on every read,
        /// so changing TipoVano or Area changes it at once.
        /// </summary>
        internal int Livello1NumeroMinimoPuntiPrese
        {
            get
            {
                // Every branch below overwrites this initial 0.
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.INGRESSO:
                        tmp = 1;
                        break;
                    case TipoVano.INGRESSO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.ANGOLO_COTTURA:
                        tmp = 2;
                        break;
                    case TipoVano.CUCINA:
                        tmp = 5;
                        break;
                    case TipoVano.LAVANDERIA:
                        tmp = 3;
                        break;
                    case TipoVano.BAGNO:
                        tmp = 1;
                        break;
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        tmp = 2;
                        break;
                    case TipoVano.LOCALE_SERVIZI_WC:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.TERRAZZO:
                        // A terrace of 9.9 mq needs 0 sockets, so any count passes. At exactly 10
                        // mq or more it needs 1.
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.RIPOSTIGLIO:
                        // Both branches assign 0, so a storage room needs no sockets whatever its
                        // area.
                        if (Area >= 1)
                            tmp = 0;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.CANTINA:
                        tmp = 1;
                        break;
                    case TipoVano.SOFFITTA:
                        tmp = 1;
                        break;
                    case TipoVano.BOX:
                        tmp = 1;
                        break;
                    case TipoVano.GIARDINO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.LETTO:
                        tmp = 2;
                        break;
                    // This default covers every type not listed above, such as SOGGIORNO, STUDIO,
                    // MONOLOCALE and NON_DEFINITO, and also any out-of-range integer set through
                    // TipoVanoIdx. All of these need 3 sockets.
                    default:
                        tmp = 3;
                        break;
                }

                return tmp;
            }
        }

        /// <summary>
        /// This is the level 2 socket minimum. It matches level 1 except for CUCINA (6), LAVANDERIA
        /// (4), and LETTO and the default types, which become banded by area. For every type the
        /// value is never lower than the level 1 value.
        /// </summary>
        internal int Livello2NumeroMinimoPuntiPrese
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.INGRESSO:
                        tmp = 1;
                        break;
                    case TipoVano.INGRESSO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.ANGOLO_COTTURA:
                        tmp = 2;
                        break;
                    case TipoVano.CUCINA:
                        tmp = 6;
                        break;
                    case TipoVano.LAVANDERIA:
                        tmp = 4;
                        break;
                    case TipoVano.BAGNO:
                        tmp = 1;
                        break;
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        tmp = 2;
                        break;
                    case TipoVano.LOCALE_SERVIZI_WC:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.TERRAZZO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.RIPOSTIGLIO:
                        if (Area >= 1)
                            tmp = 0;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.CANTINA:
                        tmp = 1;
                        break;
                    case TipoVano.SOFFITTA:
                        tmp = 1;
                        break;
                    case TipoVano.BOX:
                        tmp = 1;
                        break;
                    case TipoVano.GIARDINO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.LETTO:
                        // The upper bounds of the bands are inclusive. A bedroom of exactly 12 mq
                        // needs 4 sockets, one of 12.01 to 20 mq needs 6, and one above 20 mq
                        // needs 7.
                        if (Area <= 12)
                            tmp = 4;
                        else if (Area <= 20)
                            tmp = 6;
                        else
                            tmp = 7;
                        break;
                    default:

                        // The bands work the same way as for LETTO but one socket higher: 10 mq
                        // needs 5, 18 mq needs 7 and 25 mq needs 8.
                        if (Area <= 12)
                            tmp = 5;
                        else if (Area <= 20)
                            tmp = 7;
                        else
                            tmp = 8;

                        break;
                }

                return tmp;
            }
        }

        /// <summary>
        /// This is the level 3 socket minimum. It differs from level 2 only for ANGOLO_COTTURA (3),
        /// CUCINA (7), and the upper area bands of LETTO and the default types. Each value is at
        /// least the level 2 value for the same type and area.
        /// </summary>
        internal int Livello3NumeroMinimoPuntiPrese
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.INGRESSO:
                        tmp = 1;
                        break;
                    case TipoVano.INGRESSO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.ANGOLO_COTTURA:
                        tmp = 3;
                        break;
                    case TipoVano.CUCINA:
                        tmp = 7;
                        break;
                    case TipoVano.LAVANDERIA:
                        tmp = 4;
                        break;
                    case TipoVano.BAGNO:
                        tmp = 1;
                        break;
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        tmp = 2;
                        break;
                    case TipoVano.LOCALE_SERVIZI_WC:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.TERRAZZO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.RIPOSTIGLIO:
                        if (Area >= 1)
                            tmp = 0;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.CANTINA:
                        tmp = 1;
                        break;
                    case TipoVano.SOFFITTA:
                        tmp = 1;
                        break;
                    case TipoVano.BOX:
                        tmp = 1;
                        break;
                    case TipoVano.GIARDINO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.LETTO:
                        // For a bedroom, 20 mq needs 7 sockets, while 20.5 mq jumps to 9.
                        if (Area <= 12)
                            tmp = 4;
                        else if (Area <= 20)
                            tmp = 7;
                        else
                            tmp = 9;
                        break;
                    default:

                        // For the default types, a 15 mq room needs 8 sockets and a 30 mq room
                        // needs 10.
                        if (Area <= 12)
                            tmp = 5;
                        else if (Area <= 20)
                            tmp = 8;
                        else
                            tmp = 10;
                        break;
                }

                return tmp;
            }
        }
        #endregion

        #region Numero minimo punti luce
        /// <summary>
        /// This is the minimum light point count for level 1. LETTO has no case here, so a bedroom
        /// falls into the area-banded default like SOGGIORNO. ANGOLO_COTTURA needs no light point
        /// at this level.
        /// </summary>
        internal int Livello1NumeroMinimoPuntiLuce
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.INGRESSO:
                        tmp = 1;
                        break;
                    case TipoVano.INGRESSO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.ANGOLO_COTTURA:
                        tmp = 0;
                        break;
                    case TipoVano.CUCINA:
                        tmp = 1;
                        break;
                    case TipoVano.LAVANDERIA:
                        tmp = 1;
                        break;
                    case TipoVano.BAGNO:
                        tmp = 2;
                        break;
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        tmp = 2;
                        break;
                    case TipoVano.LOCALE_SERVIZI_WC:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.TERRAZZO:
                        // Like the socket rule, a terrace needs 1 light point only from 10 mq
                        // upward.
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.RIPOSTIGLIO:
                        // Unlike the socket tables, a storage room of 1 mq or more needs 1 light
                        // point. At 0.5 mq it needs none.
                        if (Area >= 1)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.CANTINA:
                        tmp = 1;
                        break;
                    case TipoVano.SOFFITTA:
                        tmp = 1;
                        break;
                    case TipoVano.BOX:
                        tmp = 1;
                        break;
                    case TipoVano.GIARDINO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    default:

                        // The first two bands give the same value, so any default-type room up to
                        // 20 mq needs 1 light point, and above 20 mq it needs 2.
                        if (Area <= 12)
                            tmp = 1;
                        else if (Area <= 20)
                            tmp = 1;
                        else
                            tmp = 2;
                        break;
                }

                return tmp;
            }
        }

        /// <summary>
        /// This is the level 2 light point minimum. Compared with level 1, only ANGOLO_COTTURA (1),
        /// CUCINA (2) and the default bands change, so no value drops below level 1.
        /// </summary>
        internal int Livello2NumeroMinimoPuntiLuce
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.INGRESSO:
                        tmp = 1;
                        break;
                    case TipoVano.INGRESSO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.ANGOLO_COTTURA:
                        tmp = 1;
                        break;
                    case TipoVano.CUCINA:
                        tmp = 2;
                        break;
                    case TipoVano.LAVANDERIA:
                        tmp = 1;
                        break;
                    case TipoVano.BAGNO:
                        tmp = 2;
                        break;
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        tmp = 2;
                        break;
                    case TipoVano.LOCALE_SERVIZI_WC:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.TERRAZZO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.RIPOSTIGLIO:
                        if (Area >= 1)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.CANTINA:
                        tmp = 1;
                        break;
                    case TipoVano.SOFFITTA:
                        tmp = 1;
                        break;
                    case TipoVano.BOX:
                        tmp = 1;
                        break;
                    case TipoVano.GIARDINO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    default:

                        // Up to 20 mq a default-type room needs 2 light points. Above that it
                        // needs 3, so a 22 mq living room needs 3.
                        if (Area <= 12)
                            tmp = 2;
                        else if (Area <= 20)
                            tmp = 2;
                        else
                            tmp = 3;
                        break;
                }

                return tmp;
            }
        }

        /// <summary>
        /// This is the level 3 light point minimum. It is identical to level 2 except for the
        /// default bands, which rise to 2, 3 and 4.
        /// </summary>
        internal int Livello3NumeroMinimoPuntiLuce
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.INGRESSO:
                        tmp = 1;
                        break;
                    case TipoVano.INGRESSO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.ANGOLO_COTTURA:
                        tmp = 1;
                        break;
                    case TipoVano.CUCINA:
                        tmp = 2;
                        break;
                    case TipoVano.LAVANDERIA:
                        tmp = 1;
                        break;
                    case TipoVano.BAGNO:
                        tmp = 2;
                        break;
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        tmp = 2;
                        break;
                    case TipoVano.LOCALE_SERVIZI_WC:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO:
                        tmp = 1;
                        break;
                    case TipoVano.CORRIDOIO_SUP5:
                        tmp = 2;
                        break;
                    case TipoVano.TERRAZZO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.RIPOSTIGLIO:
                        if (Area >= 1)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    case TipoVano.CANTINA:
                        tmp = 1;
                        break;
                    case TipoVano.SOFFITTA:
                        tmp = 1;
                        break;
                    case TipoVano.BOX:
                        tmp = 1;
                        break;
                    case TipoVano.GIARDINO:
                        if (Area >= 10)
                            tmp = 1;
                        else
                            tmp = 0;
                        break;
                    default:

                        // A default-type room of 10 mq needs 2 light points, 18 mq needs 3 and 25
                        // mq needs 4.
                        if (Area <= 12)
                            tmp = 2;
                        else if (Area <= 20)
                            tmp = 3;
                        else
                            tmp = 4;
                        break;
                }

                return tmp;
            }
        }

        #endregion

        #region Numero minimo punti Radio/Tv
        /// <summary>
        /// This is the TV/radio socket minimum for level 1. It ignores Area. The fifteen listed
        /// types need 0, and every other type, including LETTO, CUCINA, SOGGIORNO, STUDIO and
        /// NON_DEFINITO, needs 1.
        /// </summary>
        internal int Livello1NumeroMinimoPreseRadioTv
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.BAGNO:
                    case TipoVano.BAGNO_CON_LAVATRICE:
                    case TipoVano.BOX:
                    case TipoVano.CANTINA:
                    case TipoVano.CORRIDOIO:
                    case TipoVano.CORRIDOIO_SUP5:
                    case TipoVano.INGRESSO:
                    case TipoVano.INGRESSO_SUP5:
                    case TipoVano.LAVANDERIA:
                    case TipoVano.SOFFITTA:
                    case TipoVano.TERRAZZO:
                    case TipoVano.ANGOLO_COTTURA:
                    case TipoVano.LOCALE_SERVIZI_WC:
                    case TipoVano.RIPOSTIGLIO:
                    case TipoVano.GIARDINO:
                        tmp = 0;
                        break;
                    default:
                        tmp = 1;
                        break;
                }

                return tmp;
            }
        }

        /// <summary>
        /// The level 2 table is the same as the level 1 table, so the TV/radio check gives the same
        /// result at levels 1 and 2.
        /// </summary>
        internal int Livello2NumeroMinimoPreseRadioTv
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.BAGNO:
                    case TipoVano.BAGNO_CON_LAVATRICE:
                    case TipoVano.BOX:
                    case TipoVano.CANTINA:
                    case TipoVano.CORRIDOIO:
                    case TipoVano.CORRIDOIO_SUP5:
                    case TipoVano.INGRESSO:
                    case TipoVano.INGRESSO_SUP5:
                    case TipoVano.LAVANDERIA:
                    case TipoVano.SOFFITTA:
                    case TipoVano.TERRAZZO:
                    case TipoVano.ANGOLO_COTTURA:
                    case TipoVano.LOCALE_SERVIZI_WC:
                    case TipoVano.RIPOSTIGLIO:
                    case TipoVano.GIARDINO:
                        tmp = 0;
                        break;
                    default:
                        tmp = 1;
                        break;
                }

                return tmp;
            }
        }

        /// <summary>
        /// The level 3 table is also the same, so the TV/radio check can never be what separates
        /// one level from another. A room that needs 1 and has 0 fails every level.
        /// </summary>
        internal int Livello3NumeroMinimoPreseRadioTv
        {
            get
            {
                int tmp = 0;
                switch (TipoVano)
                {
                    case TipoVano.BAGNO:
                    case TipoVano.BAGNO_CON_LAVATRICE:
                    case TipoVano.BOX:
                    case TipoVano.CANTINA:
                    case TipoVano.CORRIDOIO:
                    case TipoVano.CORRIDOIO_SUP5:
                    case TipoVano.INGRESSO:
                    case TipoVano.INGRESSO_SUP5:
                    case TipoVano.LAVANDERIA:
                    case TipoVano.SOFFITTA:
                    case TipoVano.TERRAZZO:
                    case TipoVano.ANGOLO_COTTURA:
                    case TipoVano.LOCALE_SERVIZI_WC:
                    case TipoVano.RIPOSTIGLIO:
                    case TipoVano.GIARDINO:
                        tmp = 0;
                        break;
                    default:
                        tmp = 1;
                        break;
                }

                return tmp;
            }
        }
        #endregion

        #region Utilità per il calcolo dei circuiti V3

        /// <summary>
        /// Utilizza questo metodo per riconoscere se per questo vano è utile ai fini pratici del calcolo della prestazione
        /// </summary>
        public bool IsUtileCircuitiV3
        {
            // This is true for fourteen room types, chosen by TipoVano alone. Area and the counts
            // never change it. TERRAZZO, CANTINA, SOFFITTA, BOX and any other unlisted or
            // out-of-range value fall to false with NON_DEFINITO and GIARDINO.
            get
            {
                bool tmp = false;
                switch (TipoVano)
                {
                    case TipoVano.BAGNO:
                    case TipoVano.BAGNO_CON_LAVATRICE:
                    case TipoVano.CORRIDOIO:
                    case TipoVano.CORRIDOIO_SUP5:
                    case TipoVano.CUCINA:
                    case TipoVano.INGRESSO:
                    case TipoVano.INGRESSO_SUP5:
                    case TipoVano.LAVANDERIA:
                    case TipoVano.LETTO:
                    case TipoVano.SOGGIORNO:
                    case TipoVano.STUDIO:
                    case TipoVano.ANGOLO_COTTURA:
                    case TipoVano.LOCALE_SERVIZI_WC:
                    case TipoVano.RIPOSTIGLIO:
                        tmp = true;
                        break;
                    case TipoVano.NON_DEFINITO:
                    case TipoVano.GIARDINO:
                    default:
                        tmp = false;
                        break;
                }

                return tmp;
            }
        }

        #endregion

        #region Propietà utilizzate per il DataBinding

        /// <summary>
        /// This exposes TipoVano as its underlying integer for data binding. The setter casts
        /// without any range check, so an integer matching no member is stored as it is. It then
        /// takes the default branch of every table: the generic thresholds, the text "Generico",
        /// and false for IsUtileCircuitiV3.
        /// </summary>
        public int TipoVanoIdx
        {
            get
            {
                return (int)TipoVano;
            }
            set
            {
                TipoVano = (TipoVano)value;
            }
        }

        /// <summary>
        /// This is a read-only Italian display label for the current TipoVano. NON_DEFINITO and any
        /// value not listed return "Generico". It has no setter, so binding can change the type
        /// only through TipoVanoIdx.
        /// </summary>
        public string TipoVanoTxt
        {
            get
            {
                switch (TipoVano)
                {
                    case TipoVano.ANDRONE:
                        return "Androne";
                    case TipoVano.AUTORIMESSA:
                        return "Autorimessa";
                    case TipoVano.BAGNO:
                        return "Locale bagno";
                    case TipoVano.BAGNO_CON_LAVATRICE:
                        return "Locale bagno con attacco lavatrice";
                    case TipoVano.BOX:
                        return "Box auto";
                    case TipoVano.CANTINA:
                        return "Cantina";
                    case TipoVano.CORRIDOIO:
                        return "Corridoio lung. < 5m.";
                    case TipoVano.CORRIDOIO_SUP5:
                        return "Corridoio lung. >= 5m.";
                    case TipoVano.CUCINA:
                        return "Cucina";
                    case TipoVano.DEPOSITO:
                        return "Deposito";
                    case TipoVano.INGRESSO:
                        return "Ingresso lung. < 5m.";
                    case TipoVano.INGRESSO_SUP5:
                        return "Ingresso lungh. > 5m.";
                    case TipoVano.LABORATORIO:
                        return "Laboratorio";
                    case TipoVano.LAVANDERIA:
                        return "Lavanderia";
                    case TipoVano.LETTO:
                        return "Camera da letto";
                    case TipoVano.LOCALE_COMMERCIALE:
                        return "Locale commerciale";
                    case TipoVano.LOCALE_TECNICO:
                        return "Locale tecnico";
                    case TipoVano.MONOLOCALE:
                        return "Monolocale";
                    case TipoVano.OFFICINA:
                        return "Officina";
                    case TipoVano.SOFFITTA:
                        return "Soffitta";
                    case TipoVano.SOGGIORNO:
                        return "Soggiorno";
                    case TipoVano.STUDIO:
                        return "Studio";
                    case TipoVano.TERRAZZO:
                        return "Balcone / terrazzo";
                    case TipoVano.SCALE:
                        return "Scale";
                    case TipoVano.ANGOLO_COTTURA:
                        return "Angolo cottura";
                    case TipoVano.LOCALE_SERVIZI_WC:
                        return "Locale servizi (WC)";
                    case TipoVano.RIPOSTIGLIO:
                        return "Ripostiglio";
                    case TipoVano.GIARDINO:
                        return "Giardino";
                    default:
                        return "Generico";
                }
            }
        }

        #endregion

        /// <summary>
        /// Each check compares one stored count with the threshold for its level, and an equal
        /// count passes. For example, a CUCINA with 6 sockets passes levels 1 and 2 but fails level
        /// 3, which needs 7. The thresholds are recalculated on every call.
        /// </summary>
        public bool IsPreseLivello3() { return NumeroPrese >= Livello3NumeroMinimoPuntiPrese; }
        public bool IsPreseLivello2() { return NumeroPrese >= Livello2NumeroMinimoPuntiPrese; }
        public bool IsPreseLivello1() { return NumeroPrese >= Livello1NumeroMinimoPuntiPrese; }

        /// <summary>
        /// For light points, a 25 mq SOGGIORNO with 3 points passes level 2 (needs 3) but fails
        /// level 3 (needs 4).
        /// </summary>
        public bool IsPuntiLuceLivello3() { return NumeroPuntiLuce >= Livello3NumeroMinimoPuntiLuce; }
        public bool IsPuntiLuceLivello2() { return NumeroPuntiLuce >= Livello2NumeroMinimoPuntiLuce; }
        public bool IsPuntiLuceLivello1() { return NumeroPuntiLuce >= Livello1NumeroMinimoPuntiLuce; }

        /// <summary>
        /// These read NumeroPreseTV. NumeroPreseDati is not checked by any level.
        /// </summary>
        public bool IsPreseRadioTvLivello3() { return NumeroPreseTV >= Livello3NumeroMinimoPreseRadioTv; }
        public bool IsPreseRadioTvLivello2() { return NumeroPreseTV >= Livello2NumeroMinimoPreseRadioTv; }
        public bool IsPreseRadioTvLivello1() { return NumeroPreseTV >= Livello1NumeroMinimoPreseRadioTv; }

        /// <summary>
        /// The checks run from level 3 down to level 1, and the first level where the sockets,
        /// TV/radio and light checks all pass is returned. In every table a level's minimum is
        /// never below the one before it, so passing a level also means passing all lower levels.
        /// For example, a 15 mq LETTO with 6 sockets, 1 TV and 2 lights fails level 3 on sockets
        /// (needs 7) and meets level 2, so the result is 2. If it fails even level 1, the result is
        /// 0.
        /// </summary>
        public int LivelloRaggiunto
        {
            get
            {
                if (IsPreseLivello3() && IsPreseRadioTvLivello3() && IsPuntiLuceLivello3())
                    return 3;
                if (IsPreseLivello2() && IsPreseRadioTvLivello2() && IsPuntiLuceLivello2())
                    return 2;
                if (IsPreseLivello1() && IsPreseRadioTvLivello1() && IsPuntiLuceLivello1())
                    return 1;

                return 0;
            }
        }

        /// <summary>
        /// This overwrites all eight stored properties of this instance with those of vano. The
        /// derived thresholds, the level and TipoVanoTxt then follow automatically. A null argument
        /// throws a NullReferenceException on the first read. Descrizione is assigned by reference,
        /// which is harmless because strings cannot be changed.
        /// </summary>
        public void Copy(Vano vano)
        {
            Area = vano.Area;
            Descrizione = vano.Descrizione;
            TipoVano = vano.TipoVano;
            NumeroPrese = vano.NumeroPrese;
            NumeroPuntiLuce = vano.NumeroPuntiLuce;
            NumeroPreseTV = vano.NumeroPreseTV;
            NumeroLuciEmergenza = vano.NumeroLuciEmergenza;
            NumeroPreseDati = vano.NumeroPreseDati;
        }

        /// <summary>
        /// This builds a fresh instance and fills it through Copy. Later property changes on either
        /// object do not affect the other. The return type is object, so callers must cast the
        /// result back to Vano.
        /// </summary>
        public object Clone()
        {
            Vano vano = new Vano();
            vano.Copy(this);

            return vano;
        }

        #region Salvataggio dati
        /// <summary>
        /// This writes the eight stored properties under xmlNode through XmlHelper.AddNode, using
        /// short keys. TipoVano is written as its integer value. The keys must stay identical to
        /// those in Load, or saved rooms will read back with default values.
        /// </summary>
        internal void Save(System.Xml.XmlNode xmlNode)
        {
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "Area", Area);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "Des", Descrizione);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "TV", (int)TipoVano);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NP", NumeroPrese);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NPL", NumeroPuntiLuce);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NPTV", NumeroPreseTV);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NPDT", NumeroPreseDati);
            Praticus.DAL.XmlHelper.AddNode(xmlNode, "NLE", NumeroLuciEmergenza);
        }
        #endregion


        #region Caricamento dati
        /// <summary>
        /// This reads the same eight keys that Save writes. The numeric fields fall back to 0 when
        /// XmlHelper does not supply a value, and the calls run in a fixed order, overwriting
        /// whatever the instance held before.
        /// </summary>
        internal void Load(System.Xml.XmlNode xmlNode)
        {
            Area = Praticus.DAL.XmlHelper.GetDouble(xmlNode, "Area", 0);
            Descrizione = Praticus.DAL.XmlHelper.GetString(xmlNode, "Des");
            // The stored integer is cast to TipoVano without validation. An unknown number is kept
            // as it is and behaves like a default-type room in every threshold table.
            TipoVano = (TipoVano)Praticus.DAL.XmlHelper.GetInt(xmlNode, "TV", 0);
            NumeroPrese = Praticus.DAL.XmlHelper.GetInt(xmlNode, "NP", 0);
            NumeroPuntiLuce = Praticus.DAL.XmlHelper.GetInt(xmlNode, "NPL", 0);
            NumeroPreseTV = Praticus.DAL.XmlHelper.GetInt(xmlNode, "NPTV", 0);
            NumeroPreseDati = Praticus.DAL.XmlHelper.GetInt(xmlNode, "NPDT", 0);
            NumeroLuciEmergenza = Praticus.DAL.XmlHelper.GetInt(xmlNode, "NLE", 0);
        }
        #endregion
    }

}
