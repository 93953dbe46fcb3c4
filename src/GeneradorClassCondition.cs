/*
 * Ignores its input and renders PlantillaClassCondition into Condition.cs under Assertions, in the
 * root namespace plus ".Assertions".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorClassCondition : Generador
    {
        /// <summary>
        /// entrada is never read, so null is accepted.
        /// </summary>
        public override Codigo Generar(Object entrada)
        {
            string archivo = "Condition.cs";
            string directorio = "Assertions";
            Plantillas.PlantillaClassCondition plantillaClassCondition = new PlantillaClassCondition();
            plantillaClassCondition.Namespace = GeneradorAccess.Generador.Namespace + ".Assertions";
            string mensaje = plantillaClassCondition.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
