/*
 * Produces the fixed source text of a post-condition exception class, placing it in
 * Assertions\Exceptions with a namespace derived from that folder.
 */
using System;

using EstructuraDB;

namespace GeneradorAccess
{
  public class GeneradorPostConditionException : Generador
  {
    public override Codigo Generar(object entrada)
    {
      string archivo = "PostConditionException.cs";
      string directorio = "Assertions\\Exceptions";

      Plantillas.PlantillaPostConditionException plantilla = new Plantillas.PlantillaPostConditionException();

      // Backslashes become dots, so the namespace is the shared base namespace followed by
      // ".Assertions.Exceptions".
      plantilla.Namespace = GeneradorAccess.Generador.Namespace + "." + directorio.Replace("\\", ".");
      string texto = plantilla.ToString();
      return new Codigo(texto, archivo, directorio);
    }
  }
}
