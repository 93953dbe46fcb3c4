using System.Collections;

namespace EstructuraDB
{
	/// <summary>
	/// Modelo del esquema de una base de datos Access, leido por ADOX con la cadena de conexion:
	/// sus tablas de usuario y las relaciones entre ellas.
	/// </summary>
	public class BaseDeDatos
	{
		private Tabla[] _tablas = null;
		private Relacion[] _relaciones = null;

		public BaseDeDatos(string connectionString)
		{
			ADOX.Catalog catalogo = new ADOX.Catalog();
			catalogo.ActiveConnection = connectionString;

			ArrayList tablasADOX = new ArrayList();
			ArrayList tablas = new ArrayList();
			foreach (ADOX.Table tablaADOX in catalogo.Tables)
			{
				if (tablaADOX.Type == "TABLE")
				{
					tablasADOX.Add(tablaADOX);
					tablas.Add(new Tabla(this, tablaADOX));
				}
			}
			_tablas = (Tabla[])tablas.ToArray(typeof(Tabla));

			// Las claves externas se leen cuando ya estan todas las tablas a las que apuntan.
			ArrayList relaciones = new ArrayList();
			foreach (ADOX.Table tablaADOX in tablasADOX)
			{
				Tabla tablaExterna = TraerTabla(tablaADOX.Name);
				foreach (ADOX.Key clave in tablaADOX.Keys)
				{
					if (clave.Type != ADOX.KeyTypeEnum.adKeyForeign)
						continue;
					Tabla tablaPrimaria = TraerTabla(clave.RelatedTable);
					foreach (ADOX.Column columna in clave.Columns)
						relaciones.Add(new Relacion(tablaPrimaria, tablaPrimaria.TraerCampo(columna.RelatedColumn), tablaExterna, tablaExterna.TraerCampo(columna.Name)));
				}
			}
			_relaciones = (Relacion[])relaciones.ToArray(typeof(Relacion));
		}

		public Tabla[] Tablas {
			get { return _tablas; }
		}
		public Relacion[] Relaciones {
			get { return _relaciones; }
		}

		public ManejadorRelaciones TraerManejadorRelaciones()
		{
			return new ManejadorRelaciones(_relaciones);
		}

		private Tabla TraerTabla(string nombre)
		{
			foreach (Tabla tabla in _tablas)
				if (tabla.Nombre == nombre)
					return tabla;
			return null;
		}
	}
}
