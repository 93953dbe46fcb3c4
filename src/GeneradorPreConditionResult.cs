/*
 * Renders the pre-condition result template into PreConditionResult.cs under Assertions\Results.
 */
using EstructuraDB;

namespace GeneradorAccess
{
  public class GeneradorPreConditionResult : Generador
  {
    public override Codigo Generar(object entrada)
    {
      string archivo = "PreConditionResult.cs";
      string directorio = "Assertions\\Results";

      Plantillas.PlantillaPreConditionResult plantilla = new Plantillas.PlantillaPreConditionResult();

      // The namespace is only the shared base one; the Results folder adds no segment.
      plantilla.Namespace = GeneradorAccess.Generador.Namespace;
      string texto = plantilla.ToString();
      return new Codigo(texto, archivo, directorio);
    }
  }
}
