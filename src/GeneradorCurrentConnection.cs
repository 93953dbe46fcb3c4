/*
 * Ignores its input and renders PlantillaCurrentConnection into CurrentConnection.cs under
 * Connection, in the root namespace plus ".Connection".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorCurrentConnection: Generador
    {
        public override Codigo Generar(Object entrada)
        {
            // entrada is never read, so null is accepted.
            string archivo = "CurrentConnection.cs";
            string directorio = "Connection";
            Plantillas.PlantillaCurrentConnection plantillaCurrentConnection = new PlantillaCurrentConnection();
            plantillaCurrentConnection.Namespace = GeneradorAccess.Generador.Namespace + ".Connection";
            string mensaje = plantillaCurrentConnection.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
