/*
 * Renders the post-condition result template into PostConditionResult.cs under Assertions\Results.
 */
using EstructuraDB;

namespace GeneradorAccess
{
  public class GeneradorPostConditionResult : Generador
  {
    public override Codigo Generar(object entrada)
    {
      string archivo = "PostConditionResult.cs";
      string directorio = "Assertions\\Results";

      Plantillas.PlantillaPostConditionResult plantilla = new Plantillas.PlantillaPostConditionResult();

      // Unlike the exception generators, the folder is not appended, so this type stays in the
      // shared base namespace.
      plantilla.Namespace = GeneradorAccess.Generador.Namespace;
      string texto = plantilla.ToString();
      return new Codigo(texto, archivo, directorio);
    }
  }
}
