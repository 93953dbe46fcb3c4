/*
 * Checks that Archivo writes each file under DirectorioSalida, then DirectorioRaiz, then the given
 * subdirectory. It also checks that OnEscribirArchivo fires once per write and that Exists
 * searches only the named subdirectory.
 */
using System.Collections;
using System.IO;
using ManejadorDeArchivos;
using Xunit;

namespace GeneradorAccess.Tests
{
	public class ArchivoTests
	{
		private ArrayList _avisos = new ArrayList();

		private void Avisar(string nombreArchivo)
		{
			_avisos.Add(nombreArchivo);
		}

		[Fact]
		public void EscribeBajoSalidaRaizYSubDirectorioYAvisaCadaArchivo()
		{
			string salida = Ayuda.DirectorioTemporal();
			Archivo archivo = new Archivo();
			archivo.DirectorioSalida = salida;
			archivo.DirectorioRaiz = "Ventas";
			archivo.OnEscribirArchivo += new Archivo.EscritorDelegate(this.Avisar);

			archivo.Escribir("Uno.cs", "uno", "Connection");
			// The backslash-separated subdirectory is expected to become nested folders,
			// Assertions/Exceptions, on this platform.
			archivo.Escribir("Dos.cs", "dos", "Assertions\\Exceptions");

			Assert.Equal("uno", File.ReadAllText(Path.Combine(salida, "Ventas/Connection/Uno.cs")));
			Assert.Equal("dos", File.ReadAllText(Path.Combine(salida, "Ventas/Assertions/Exceptions/Dos.cs")));
			// Two Escribir calls give two notices.
			Assert.Equal(2, _avisos.Count);
			Assert.True(archivo.Exists("Assertions\\Exceptions", "Dos.cs"));
			// Dos.cs exists, but only under Assertions\Exceptions.
			Assert.False(archivo.Exists("Connection", "Dos.cs"));
		}
	}
}
