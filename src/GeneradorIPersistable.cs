/*
 * Ignores its input and renders PlantillaIPersistable into IPersistable.cs under Interface, in the
 * root namespace plus ".Interface".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorIPersistable : Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "IPersistable.cs";
            // This shares the Interface directory and namespace with the output of
            // GeneradorIPersistableCollection.
            string directorio = "Interface";
            Plantillas.PlantillaIPersistable plantillaIPersistable = new PlantillaIPersistable();
            plantillaIPersistable.Namespace = GeneradorAccess.Generador.Namespace + ".Interface";
            string mensaje = plantillaIPersistable.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
