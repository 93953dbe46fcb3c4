/*
 * Ignores its input and renders PlantillaClassAssertion into Assertion.cs under Assertions, in the
 * root namespace plus ".Assertions".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorClassAssertion : Generador
    {
        /// <summary>
        /// entrada is never read, so any value, including null, works.
        /// </summary>
        public override Codigo Generar(Object entrada)
        {
            string archivo = "Assertion.cs";
            string directorio = "Assertions";
            Plantillas.PlantillaClassAssertion plantillaClassAssertion = new PlantillaClassAssertion();
            plantillaClassAssertion.Namespace = GeneradorAccess.Generador.Namespace + ".Assertions";
            string mensaje = plantillaClassAssertion.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
