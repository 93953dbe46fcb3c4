/*
 * Ignores its input and renders PlantillaClassPostCondition into PostCondition.cs under
 * Assertions.
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorClassPostCondition : Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "PostCondition.cs";
            string directorio = "Assertions";
            Plantillas.PlantillaClassPostCondition plantillaClassPostCondition = new PlantillaClassPostCondition();
            // The namespace is the bare root, with no ".Assertions" suffix, unlike the Assertion
            // and Condition generators.
            plantillaClassPostCondition.Namespace = GeneradorAccess.Generador.Namespace;
            string mensaje = plantillaClassPostCondition.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
