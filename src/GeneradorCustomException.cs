/*
 * Ignores its input and renders PlantillaCustomException into CustomException.cs under
 * ReferenceException, in the root namespace plus ".ReferenceException".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorCustomException: Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "CustomException.cs";
            // This is the same directory and namespace suffix as GeneradorIsNullFalseException
            // uses, so both classes land together.
            string directorio = "ReferenceException";
            Plantillas.PlantillaCustomException plantillaCustomException = new PlantillaCustomException();
            plantillaCustomException.Namespace = GeneradorAccess.Generador.Namespace + ".ReferenceException";
            string mensaje = plantillaCustomException.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
