/*
 * Loads three sample databases through BaseDeDatos. It checks the table order, primary keys,
 * foreign-key flags, C# types and the relations listed from each side.
 */
using EstructuraDB;
using Xunit;

namespace GeneradorAccess.Tests
{
	public class EstructuraDBTests
	{
		[Fact]
		public void VentasDaTablasClavesTiposYRelaciones()
		{
			BaseDeDatos db = new BaseDeDatos(Ayuda.Conexion("Ventas.mdb"));
			Assert.Equal(4, db.Tablas.Length);
			// The index depends on the order in which Tablas lists the tables; Facturas is third.
			Tabla facturas = db.Tablas[2];
			Assert.Equal("Facturas", facturas.Nombre);
			Assert.Equal("FacturaID", facturas.ClavePrimaria.Nombre);
			Assert.True(facturas.ClavePrimaria.EsClavePrimaria);
			Assert.True(facturas.Campos[1].EsClaveExterna);
			Assert.False(facturas.Campos[2].EsClaveExterna);
			Assert.Equal("ClienteID", facturas.Campos[1].Nombre);
			Assert.Equal(TiposDatosCSharp.DateTime, facturas.Campos[2].TipoCSharp);
			Assert.Equal(TiposDatosCSharp.String, facturas.Campos[3].TipoCSharp);
			Assert.Equal(TiposDatosCSharp.Decimal, facturas.Campos[4].TipoCSharp);
			Assert.Equal(TiposDatosCSharp.Int16, db.Tablas[3].Campos[3].TipoCSharp);

			// EneUno lists the relations in which Renglones holds the foreign key: two, in the
			// order Facturas then Productos.
			Relacion[] eneUno = db.TraerManejadorRelaciones().ListarRelacionesEneUno("Renglones");
			Assert.Equal(2, eneUno.Length);
			Assert.Equal("Facturas", eneUno[0].TablaPrimaria.Nombre);
			Assert.Equal("FacturaID", eneUno[0].CampoClavePrimaria.Nombre);
			Assert.Equal("Productos", eneUno[1].TablaPrimaria.Nombre);
			// Seen from Clientes, the one relation is Facturas pointing to it.
			Relacion[] unoEne = db.TraerManejadorRelaciones().ListarRelacionesUnoEne("Clientes");
			Assert.Single(unoEne);
			Assert.Equal("Facturas", unoEne[0].TablaExterna.Nombre);
			// Same checks that the relation holds the table's own Campo object, not an equal copy.
			Assert.Same(facturas.Campos[1], unoEne[0].CampoClaveExterna);
		}

		[Fact]
		public void TablaSinClaveNoTieneClavePrimariaNiRelaciones()
		{
			BaseDeDatos db = new BaseDeDatos(Ayuda.Conexion("SinClave.mdb"));
			Assert.Equal("Notas", db.Tablas[0].Nombre);
			// A table without a primary key gives null rather than a default field.
			Assert.Null(db.Tablas[0].ClavePrimaria);
			// With no key to point at, no relation is built at all.
			Assert.Empty(db.Relaciones);
		}

		[Fact]
		public void ClaveExternaConOtroNombreApuntaALaClaveDeLaOtraTabla()
		{
			// In nwind, Orders.ShipVia refers to Shippers.ShipperID under a different name. The
			// relation must therefore follow the referenced column, not match names.
			BaseDeDatos db = new BaseDeDatos(Ayuda.Conexion("nwind.mdb"));
			Assert.Equal(9, db.Tablas.Length);
			Relacion[] relaciones = db.TraerManejadorRelaciones().ListarRelacionesEneUno("Orders");
			Assert.Equal(3, relaciones.Length);
			Relacion shipVia = relaciones[2];
			Assert.Equal("ShipVia", shipVia.CampoClaveExterna.Nombre);
			Assert.Equal("Shippers", shipVia.TablaPrimaria.Nombre);
			Assert.Equal("ShipperID", shipVia.CampoClavePrimaria.Nombre);
		}
	}
}
