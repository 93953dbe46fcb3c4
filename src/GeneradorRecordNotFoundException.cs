/*
 * Renders the record-not-found exception template into the ReferenceException folder.
 */
using EstructuraDB;

namespace GeneradorAccess
{
  public class GeneradorRecordNotFoundException : Generador
  {
    public override Codigo Generar(object entrada)
    {
      string archivo = "RecordNotFoundException.cs";
      string directorio = "ReferenceException";

      Plantillas.PlantillaRecordNotFoundException plantilla = new Plantillas.PlantillaRecordNotFoundException();

      // The suffix is written out rather than taken from directorio, so both must change together
      // to keep folder and namespace in step.
      plantilla.Namespace = GeneradorAccess.Generador.Namespace + ".ReferenceException";
      string texto = plantilla.ToString();
      return new Codigo(texto, archivo, directorio);
    }
  }
}
