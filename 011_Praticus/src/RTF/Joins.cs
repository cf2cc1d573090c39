// Joins: the names 011's print code uses for 002's composer types and 004's editors.
global using ModuliRad = Solrozo.Stampa.RTF.RTFManagerBase;
global using PrintingTable = Solrozo.Stampa.RTF.Table.PrintingTableBase;
global using CtrlTextEditor = DocumentEditor.CtrlTextEditor;
