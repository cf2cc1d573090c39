/*
 * Declares the electrical enumerations, and the global alias makes them reachable as
 * EnumsElettrico in every file of the project.
 */
global using EnumsElettrico = Praticus.Common.Elettrico.EnumsElettrico;
namespace Praticus.Common.Elettrico
{
  namespace EnumsElettrico
  {
    public enum EnumTipoFornitura
    {
      ContatoreDiRete,
      ImpiantoFV,
      GruppoElettrogeno,
      GruppoDiContinuita,
      CabinaDiTrasformazione
    }

    public enum EnumSistemaAlimentazione
    {
      Monofase, Trifase 
    }

    public enum EnumSistemaElettrico
    {
      SistemaTT, SistemaTN_C, SistemaTN_S, SistemaIT 
    }

    public enum EnumTipoSegnaleTelevisivo
    {
      Terrestre, Sat, TerrestreSat, FibraOttica
    }

    public enum EnumTipoApparecchiatureQuadri
    {
      TipoModularePerBarraDIN,
      TipoIntegrato
    }

    public enum EnumNaturaTerreno
    {
      /// <summary>
      /// Altro is pinned to 255 while the others take 0 to 4, so inserting members before it does
      /// not change its value.
      /// </summary>
      Calcare, SabbiaGhiaia, SabbiaArgilla, Pozzolana, Argilla, Altro = 255
    }
  }
}
