namespace EstructuraDB
{
	/// <summary>
	/// Relacion uno a muchos: el campo de clave externa de la tabla externa (muchos) apunta a la
	/// clave primaria de la tabla primaria (uno).
	/// </summary>
	public class Relacion
	{
		private Tabla _tablaPrimaria = null;
		private Campo _campoClavePrimaria = null;
		private Tabla _tablaExterna = null;
		private Campo _campoClaveExterna = null;

		public Relacion(Tabla tablaPrimaria, Campo campoClavePrimaria, Tabla tablaExterna, Campo campoClaveExterna)
		{
			_tablaPrimaria = tablaPrimaria;
			_campoClavePrimaria = campoClavePrimaria;
			_tablaExterna = tablaExterna;
			_campoClaveExterna = campoClaveExterna;
		}

		public Tabla TablaPrimaria {
			get { return _tablaPrimaria; }
		}
		public Campo CampoClavePrimaria {
			get { return _campoClavePrimaria; }
		}
		public Tabla TablaExterna {
			get { return _tablaExterna; }
		}
		public Campo CampoClaveExterna {
			get { return _campoClaveExterna; }
		}
	}
}
