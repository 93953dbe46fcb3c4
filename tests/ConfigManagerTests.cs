/*
 * Saves values through one ConfigManager and reads them back with a new one. It expects
 * ConnectionString to be the Jet provider prefix followed by the saved DataSource.
 */
using System;
using System.IO;
using Xunit;

namespace GeneradorAccess.Tests
{
	public class ConfigManagerTests
	{
		[Fact]
		public void GuardarYLeerDeNuevoDaLosValoresYLaCadenaDeConexionConLaBase()
		{
			string anterior = Environment.CurrentDirectory;
			// The test switches to a fresh current directory so that Save writes there and leaves
			// other tests' Config.xml alone.
			Environment.CurrentDirectory = Ayuda.DirectorioTemporal();
			try
			{
				File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), "Config.xml");
				ConfigManager config = new ConfigManager();
				config.DataSource = "/datos/Ventas.mdb";
				config.Namespace = "Ventas";
				config.OutputPath = "/salida";
				config.Save();

				ConfigManager leida = new ConfigManager();
				Assert.Equal("/datos/Ventas.mdb", leida.DataSource);
				Assert.Equal("Ventas", leida.Namespace);
				Assert.Equal("/salida", leida.OutputPath);
				Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=/datos/Ventas.mdb", leida.ConnectionString);
			}
			finally
			{
				// The current directory is restored even if an assert fails, because the tests
				// share it.
				Environment.CurrentDirectory = anterior;
			}
		}
	}
}
