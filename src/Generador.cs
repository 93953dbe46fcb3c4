/*
 * An abstract base whose Generar turns an input into Codigo, with Namespace as the shared root.
 */
using System;
using EstructuraDB;
using Plantillas;

namespace GeneradorAccess
{
	public abstract class Generador
	{
		public static string Namespace = "";
		public abstract Codigo Generar(Object entrada);
	}
}
