// Joins: the names 011's print code uses for 002's composer types.
global using ModuliRad = Solrozo.Stampa.RTF.RTFManagerBase;
global using PrintingTable = Solrozo.Stampa.RTF.Table.PrintingTableBase;
