/*
 * Ignores its input and renders PlantillaClassPreCondition into PreCondition.cs under Assertions.
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorClassPreCondition : Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "PreCondition.cs";
            string directorio = "Assertions";
            Plantillas.PlantillaClassPreCondition plantillaClassPreCondition = new PlantillaClassPreCondition();
            // The namespace is the bare root with no ".Assertions" suffix, the same as Invariant
            // and PostCondition.
            plantillaClassPreCondition.Namespace = GeneradorAccess.Generador.Namespace;
            string mensaje = plantillaClassPreCondition.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
