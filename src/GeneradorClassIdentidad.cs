/*
 * Casts the input to a Tabla and renders PlantillaClassIdentidad for it into <table name>.cs under
 * BusinessModel. For example, table Cliente gives Cliente.cs.
 */
using System;
using EstructuraDB;
using Plantillas;

namespace GeneradorAccess
{
	public class GeneradorClassIdentidad : Generador
	{
		public override Codigo Generar(Object entrada)
		{
			// Any other input type throws InvalidCastException. A null input passes the cast and
			// then fails on tabla.Nombre.
			EstructuraDB.Tabla tabla = (EstructuraDB.Tabla) entrada;
			string archivo = tabla.Nombre + ".cs";
			string directorio = "BusinessModel";

			/* Clas Identidad */
			Plantillas.PlantillaClassIdentidad plantillaClassIdentidad = new Plantillas.PlantillaClassIdentidad();
			plantillaClassIdentidad.Namespace = GeneradorAccess.Generador.Namespace + ".BusinessModel";
			plantillaClassIdentidad.Tabla = tabla.Nombre;
			string mensaje = plantillaClassIdentidad.ToString();
			
			return new Codigo(mensaje, archivo, directorio);
		}

	}
}
