/*
 * Ignores its input and renders PlantillaInvariantResult into InvariantResult.cs under the nested
 * directory Assertions\Results.
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorInvariantResult: Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "InvariantResult.cs";
            string directorio = "Assertions\\Results";
            Plantillas.PlantillaInvariantResult plantillaInvariantResult = new PlantillaInvariantResult();
            // The namespace is the bare root, unlike InvariantException, which derives its
            // namespace from its directory.
            plantillaInvariantResult.Namespace = GeneradorAccess.Generador.Namespace;
            string mensaje = plantillaInvariantResult.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
