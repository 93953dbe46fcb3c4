/*
 * Drives the main form by reading its private controls through reflection. Each test gets a fresh
 * current directory holding a Config.xml that points at Ventas.mdb and at its own output
 * directory. The constructor writes that file before Show, because the form loads its settings
 * when it is first shown. Dispose restores the shared current directory.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GeneradorAccess.Tests
{
	public class FormMainTests : IDisposable
	{
		/// <summary>
		/// Field initializers run before the constructor body, so this captures the directory
		/// before the constructor changes it.
		/// </summary>
		private string _anterior = Environment.CurrentDirectory;
		private string _salida = Ayuda.DirectorioTemporal();
		private FormMain _form = new FormMain();

		public FormMainTests()
		{
			Environment.CurrentDirectory = Ayuda.DirectorioTemporal();
			// ConnectionString names a different source than DataSource; the boxes are expected to
			// show DataSource.
			File.WriteAllText("Config.xml", "<config><ConnectionString>Provider=Microsoft.Jet.OLEDB.4.0;Data Source=MiDataSource</ConnectionString>"
				+ "<DataSource>" + Ayuda.BaseDeDatos("Ventas.mdb") + "</DataSource><Namespace>Ventas</Namespace>"
				+ "<OutputPath>" + _salida + "</OutputPath></config>");
			_form.Show();
		}

		public void Dispose()
		{
			_form.Dispose();
			Environment.CurrentDirectory = _anterior;
		}

		private T Control<T>(string nombre)
		{
			return Ayuda.Privado<T>(_form, nombre);
		}

		[Fact]
		public void AlCargarseLlenaLasCajasConLaConfiguracion()
		{
			Assert.Equal(Ayuda.BaseDeDatos("Ventas.mdb"), Control<TextBox>("textBoxArchivoBaseDeDatos").Text);
			Assert.Equal("Ventas", Control<TextBox>("textBoxNamespace").Text);
			Assert.Equal(_salida, Control<TextBox>("textBoxOutputPath").Text);
			// The form should be centered horizontally; for example, a working width of 1024 and a
			// form width of 600 give X = 212.
			Assert.Equal((Screen.PrimaryScreen.WorkingArea.Width - _form.Width) / 2, _form.Location.X);
		}

		[Fact]
		public void ElNombreDeLaBaseSinRutaNiExtensionEsElNamespace()
		{
			MethodInfo extraer = typeof(FormMain).GetMethod("ExtraerNombreBaseDatos", BindingFlags.NonPublic | BindingFlags.Instance);
			// Both Windows and Unix paths are expected to give the bare file name.
			Assert.Equal("Ventas", extraer.Invoke(_form, new object[] { "C:\\datos\\Ventas.mdb" }));
			Assert.Equal("Ventas", extraer.Invoke(_form, new object[] { "/home/ana/datos/Ventas.mdb" }));
		}

		[Fact]
		public void ElPaso4MuestraLoQueTienenLasCajas()
		{
			Control<TextBox>("textBoxNamespace").Text = "Otro";
			// Index 3 is the fourth tab, Paso 4. Its labels should show the boxes' current text
			// even though nothing was saved.
			Control<TabControl>("tabControl1").SelectedIndex = 3;
			Assert.Equal("Otro", Control<Label>("labelReporteNamespace").Text);
			Assert.Equal(_salida, Control<Label>("labelReporteOutputPath").Text);
		}

		[Fact]
		public void GenerarCodigoEscribeLosArchivosYNoPisaLaClaseDeNegocio()
		{
			Control<TabControl>("tabControl1").SelectedIndex = 4;
			Button generar = Control<Button>("buttonGenerarCodigo");
			generar.PerformClick();
			// Generating from Ventas yields 80 files.
			Assert.Equal(80, Control<ListBox>("listBoxArchivosGenerados").Items.Count);
			Assert.Equal("Nro. Archivos Generados : 80", _form.Text);

			string facturas = Path.Combine(_salida, "Ventas/BusinessModel/Facturas.cs");
			File.WriteAllText(facturas, "// mio");
			generar.PerformClick();
			Assert.Equal("// mio", File.ReadAllText(facturas));
			// Ventas has four tables and their BusinessModel classes already exist from the first
			// run. The second run skips those four, so 80 − 4 = 76.
			Assert.Equal(76, Control<ListBox>("listBoxArchivosGenerados").Items.Count);

			// A database chosen in Paso 1 and not saved is the one generated.
			Control<TextBox>("textBoxArchivoBaseDeDatos").Text = Ayuda.BaseDeDatos("nwind.mdb");
			// The namespace box still reads Ventas, so nwind's table models land under the Ventas
			// folder.
			generar.PerformClick();
			Assert.True(File.Exists(Path.Combine(_salida, "Ventas/TableModel/TableModelShippers.cs")));
		}
	}
}
