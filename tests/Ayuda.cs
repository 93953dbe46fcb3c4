/*
 * Holds helpers that the tests share. They locate the sample .mdb files from the test binaries'
 * directory and build Jet connection strings for them. They also create fresh temporary
 * directories, compile generated sources in memory, and read private fields through reflection.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using Microsoft.CSharp;
using Xunit;

// The tests share the working directory, Generador.Namespace and the forms' thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneradorAccess.Tests
{
	static class Ayuda
	{
		public static string BaseDeDatos(string nombre)
		{
			// The path climbs five levels from the build output directory to reach shared/data.
			return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../shared/data", nombre));
		}

		public static string Conexion(string nombre)
		{
			// The Catalog stub's ActiveConnection extracts the file path from the Data Source part
			// to run mdb-schema.
			return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + BaseDeDatos(nombre);
		}

		public static string DirectorioTemporal()
		{
			// GUID format "N" gives 32 hex digits with no hyphens, so each call yields a new empty
			// directory.
			string directorio = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(directorio);
			return directorio;
		}

		/// <summary>Compiles the sources as one library and returns the errors, one per line.</summary>
		public static string Compilar(string[] fuentes)
		{
			// Only these three assemblies are referenced, so generated code that needs anything
			// else fails to compile here.
			CompilerParameters parametros = new CompilerParameters(new string[] { "System.dll", "System.Data.dll", "System.Xml.dll" });
			CompilerResults resultado = new CSharpCodeProvider().CompileAssemblyFromSource(parametros, fuentes);
			string errores = "";
			// Warnings are skipped. An empty result therefore means the sources compiled without
			// errors.
			foreach (CompilerError error in resultado.Errors)
				if (!error.IsWarning)
					errores += error + "\n";
			return errores;
		}

		public static T Privado<T>(object objeto, string nombre)
		{
			// Only non-public instance fields are searched. A wrong name makes GetField return
			// null, and the GetValue call then throws.
			return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);
		}
	}
}
