/*
 * Turns one Tabla into Collection<name>.cs under Collection, in the root namespace plus
 * ".Collection". It adds one PlantillaLoadBy for each relation that ListarRelacionesEneUno returns
 * for the table.
 */
using System;
using EstructuraDB;
using Plantillas;

namespace GeneradorAccess
{
	public class GeneradorClassCollection : Generador
	{
		public override Codigo Generar( Object entrada )
		{
			// Any input that is not a Tabla throws InvalidCastException here. A null input passes
			// the cast and then fails on tabla.Nombre.
			EstructuraDB.Tabla tabla = (EstructuraDB.Tabla) entrada;
            // For example, table Cliente gives CollectionCliente.cs.
            string archivo = String.Format("Collection{0}.cs", tabla.Nombre);
            string directorio = "Collection";

            Plantillas.PlantillaClassCollection plantillaClassCollection = new PlantillaClassCollection();
            plantillaClassCollection.Namespace = GeneradorAccess.Generador.Namespace + ".Collection";
            plantillaClassCollection.Tabla = tabla.Nombre;
            plantillaClassCollection.PlantillaLoadBy = GetPlantillasLoadBy(tabla);
			
			string mensaje = plantillaClassCollection.ToString();
			return new Codigo(mensaje, archivo, directorio);
		}


        public Plantillas.PlantillaLoadBy[] GetPlantillasLoadBy( EstructuraDB.Tabla tabla )
        {
            EstructuraDB.ManejadorRelaciones manejadorRelaciones = tabla.BaseDeDatos.TraerManejadorRelaciones();
            // The relations come from the database's ManejadorRelaciones, looked up by table name.
            EstructuraDB.Relacion[] relaciones = manejadorRelaciones.ListarRelacionesEneUno(tabla.Nombre);

            Plantillas.PlantillaLoadBy[] plantillasLoadBy = new PlantillaLoadBy[relaciones.Length];

            int i = 0;
            // i advances in step with the foreach, so the array keeps the order the relations came
            // back in and has no gaps. No relations gives an empty array.
            foreach ( EstructuraDB.Relacion relacion in relaciones )
            {
                Plantillas.PlantillaLoadBy plantillaLoadBy = new PlantillaLoadBy();
                plantillaLoadBy.CampoClaveExterna = relacion.CampoClaveExterna.Nombre;
                plantillaLoadBy.CampoClavePrimaria = relacion.CampoClavePrimaria.Nombre;
                plantillaLoadBy.TablaExterna     = relacion.TablaExterna.Nombre;
                plantillaLoadBy.TablaPrimaria    = relacion.TablaPrimaria.Nombre;
                plantillasLoadBy[i++] = plantillaLoadBy;
            }

            return plantillasLoadBy;
        }
	}
}
