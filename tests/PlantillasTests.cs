/*
 * Compiles generated code to check that the templates produce valid C#. The first test compiles
 * the 17 support classes alone; they take no table, so each gets null. The second adds a table
 * model, collection and identity class for each Ventas table and checks key snippets. The third
 * checks that INSERT, UPDATE and FormatoCampoSql number the non-key fields of Renglones the same
 * way. Generador.Namespace is static state that every test sets first.
 */
using System.Collections;
using System.IO;
using EstructuraDB;
using Xunit;

namespace GeneradorAccess.Tests
{
	public class PlantillasTests
	{
		/// <summary>
		/// The list holds 17 generators that need no table.
		/// </summary>
		private static Generador[] Soporte()
		{
			return new Generador[] {
				new GeneradorClassCondition(), new GeneradorClassPreCondition(), new GeneradorClassPostCondition(),
				new GeneradorCurrentConnection(), new GeneradorIPersistable(), new GeneradorIPersistableCollection(),
				new GeneradorCustomException(), new GeneradorIsNullFalseException(), new GeneradorRecordNotFoundException(),
				new GeneradorClassInvariant(), new GeneradorClassAssertion(), new GeneradorInvariantException(),
				new GeneradorPreConditionException(), new GeneradorPostConditionException(), new GeneradorInvariantResult(),
				new GeneradorPostConditionResult(), new GeneradorPreConditionResult() };
		}

		private static string Fuente(Generador generador, Tabla tabla)
		{
			return generador.Generar(tabla).CodigoFuente;
		}

		[Fact]
		public void LasClasesDeSoporteCompilanJuntas()
		{
			// Namespace is static, so each test sets it before generating anything.
			Generador.Namespace = "Ventas";
			ArrayList fuentes = new ArrayList();
			foreach (Generador generador in Soporte())
				fuentes.Add(Fuente(generador, null));
			Assert.Equal("", Ayuda.Compilar((string[])fuentes.ToArray(typeof(string))));
		}

		[Fact]
		public void LoGeneradoDeVentasCompilaComoUnaLibreria()
		{
			Generador.Namespace = "Ventas";
			BaseDeDatos db = new BaseDeDatos(Ayuda.Conexion("Ventas.mdb"));
			ArrayList fuentes = new ArrayList();
			foreach (Generador generador in Soporte())
				fuentes.Add(Fuente(generador, null));
			// Three sources per table: with Ventas' four tables that makes 12, plus the 17 support
			// classes, for 29 sources.
			foreach (Tabla tabla in db.Tablas)
			{
				fuentes.Add(Fuente(new GeneradorClassTableModel(), tabla));
				fuentes.Add(Fuente(new GeneradorClassCollection(), tabla));
				fuentes.Add(Fuente(new GeneradorClassIdentidad(), tabla));
			}
			Assert.Equal("", Ayuda.Compilar((string[])fuentes.ToArray(typeof(string))));

			string facturas = Fuente(new GeneradorClassTableModel(), db.Tablas[2]);
			// The key FacturaID is left out of INSERT, and the four remaining fields take @p0 to
			// @p3 in column order.
			Assert.Contains("INSERT INTO [Facturas] ([ClienteID], [Fecha], [Observaciones], [Total]) VALUES (@p0, @p1, @p2, @p3)", facturas);
			// Facturas' foreign key gives a Clientes property. Renglones' foreign key to Facturas
			// gives a collection on the Facturas side.
			Assert.Contains("public Clientes Clientes", facturas);
			Assert.Contains("public CollectionRenglones CollectionRenglones", facturas);
			string renglones = Fuente(new GeneradorClassCollection(), db.Tablas[3]);
			// There is one LoadBy method for each foreign key of Renglones.
			Assert.Contains("public void LoadByFacturaID(Int32 id)", renglones);
			Assert.Contains("public void LoadByProductoID(Int32 id)", renglones);
			// The identity class derives from the table model of the same table.
			Assert.Contains("public class Facturas : TableModelFacturas", Fuente(new GeneradorClassIdentidad(), db.Tablas[2]));
		}

		[Fact]
		public void ElSqlLlevaLosCamposNoClaveConIndicesIgualesEnInsertUpdateYFormato()
		{
			Generador.Namespace = "Ventas";
			Tabla renglones = new BaseDeDatos(Ayuda.Conexion("Ventas.mdb")).Tablas[3];
			string codigo = Fuente(new GeneradorClassTableModel(), renglones);

			// The key RenglonID is excluded. INSERT and UPDATE list the same four fields in the
			// same order.
			Assert.Contains("([FacturaID], [ProductoID], [Cantidad], [Precio]) VALUES (@p0, @p1, @p2, @p3)\"", codigo);
			Assert.Contains("SET [FacturaID] = @p0, [ProductoID] = @p1, [Cantidad] = @p2, [Precio] = @p3 WHERE [RenglonID] = @id\"", codigo);
			// This bound comes from #Cantidad#. The generated Update sends FormatoCampoSql(index)
			// as @p + index, so the case numbers below must match these positions.
			Assert.Contains("index < 4;", codigo);
			// Foreign keys take the key of the entity they point to; the others, their own value.
			Assert.Contains("case 0:\n\t\t\t\t\tif (_Facturas != null)\n\t\t\t\t\t\treturn _Facturas.FacturaID;", codigo);
			Assert.Contains("case 1:\n\t\t\t\t\tif (_Productos != null)", codigo);
			// A field that is neither a key nor a foreign key returns DBNull.Value when its IsNull
			// flag is set. The expected text includes the generated tabs, so changing the
			// template's indentation breaks these checks.
			Assert.Contains("case 2:\n\t\t\t\t\tif (_IsNullCantidad)\n\t\t\t\t\t\treturn DBNull.Value;\n\t\t\t\t\treturn _Cantidad;", codigo);
			Assert.Contains("case 3:\n\t\t\t\t\tif (_IsNullPrecio)", codigo);
		}
	}
}
