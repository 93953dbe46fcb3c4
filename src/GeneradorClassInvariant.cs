/*
 * Ignores its input and renders PlantillaClassInvariant into Invariant.cs under Assertions.
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorClassInvariant : Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "Invariant.cs";
            string directorio = "Assertions";
            Plantillas.PlantillaClassInvariant plantillaClassInvariant = new PlantillaClassInvariant();
            // Unlike Assertion and Condition, the namespace is the bare root with no ".Assertions"
            // suffix, even though the file goes to Assertions.
            plantillaClassInvariant.Namespace = GeneradorAccess.Generador.Namespace;
            string mensaje = plantillaClassInvariant.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
