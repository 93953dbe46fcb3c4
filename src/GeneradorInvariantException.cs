/*
 * Ignores its input and renders PlantillaInvariantException into InvariantException.cs under the
 * nested directory Assertions\Exceptions.
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorInvariantException: Generador
    { 
        public override Codigo Generar(Object entrada)
        {
            string archivo = "InvariantException.cs";
            string directorio = "Assertions\\Exceptions";
            Plantillas.PlantillaInvariantException plantillaInvariantException = new PlantillaInvariantException();
            // The namespace follows the directory with backslashes turned into dots, so root Demo
            // gives Demo.Assertions.Exceptions.
            plantillaInvariantException.Namespace = GeneradorAccess.Generador.Namespace + "." + directorio.Replace("\\", ".");
            string mensaje = plantillaInvariantException.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
