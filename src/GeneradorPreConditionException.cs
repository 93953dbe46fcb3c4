/*
 * Renders the pre-condition exception template into PreConditionException.cs under
 * Assertions\Exceptions, mirroring the post-condition exception generator.
 */
using System;

using EstructuraDB;

namespace GeneradorAccess
{
  public class GeneradorPreConditionException : Generador
  {
    public override Codigo Generar(object entrada)
    {

      string archivo = "PreConditionException.cs";
      string directorio = "Assertions\\Exceptions";

      Plantillas.PlantillaPreConditionException plantilla = new Plantillas.PlantillaPreConditionException();

      // Turning the folder path into dot form gives the base namespace followed by
      // ".Assertions.Exceptions", matching the output folder.
      plantilla.Namespace = GeneradorAccess.Generador.Namespace + "." + directorio.Replace("\\", ".");
      string texto = plantilla.ToString();
      return new Codigo(texto, archivo, directorio);
    }
  }
}
