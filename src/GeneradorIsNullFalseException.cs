/*
 * Ignores its input and renders PlantillaIsNullFalseException into IsNullFalseException.cs under
 * ReferenceException, in the root namespace plus ".ReferenceException".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorIsNullFalseException : Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "IsNullFalseException.cs";
            // This is the same directory and namespace as GeneradorCustomException's output.
            string directorio = "ReferenceException";
            Plantillas.PlantillaIsNullFalseException plantillaIsNullFalseException = new PlantillaIsNullFalseException();
            plantillaIsNullFalseException.Namespace = GeneradorAccess.Generador.Namespace + ".ReferenceException";
            string mensaje = plantillaIsNullFalseException.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
