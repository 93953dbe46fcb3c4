/*
 * Ignores its input and renders PlantillaIPersistableCollection into IPersistableCollection.cs
 * under Interface, in the root namespace plus ".Interface".
 */
using System;
using Plantillas;

namespace GeneradorAccess
{
    public class GeneradorIPersistableCollection: Generador
    {
        public override Codigo Generar(Object entrada)
        {
            string archivo = "IPersistableCollection.cs";
            // This shares the Interface directory and namespace with the output of
            // GeneradorIPersistable.
            string directorio = "Interface";
            Plantillas.PlantillaIPersistableCollection plantillaIPersistableCollection = new PlantillaIPersistableCollection();
            plantillaIPersistableCollection.Namespace = GeneradorAccess.Generador.Namespace + ".Interface";
            string mensaje = plantillaIPersistableCollection.ToString();
            return new Codigo(mensaje, archivo, directorio);
        }
    }
}
