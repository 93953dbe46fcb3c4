using System.Collections;

namespace EstructuraDB
{
	/// <summary>
	/// Una tabla de usuario: sus campos, en el orden de la base, y su clave primaria.
	/// </summary>
	public class Tabla
	{
		private string _nombre = null;
		private BaseDeDatos _baseDeDatos = null;
		private Campo[] _campos = null;
		private Campo _clavePrimaria = null;

		public Tabla(BaseDeDatos baseDeDatos, ADOX.Table tablaADOX)
		{
			_baseDeDatos = baseDeDatos;
			_nombre = tablaADOX.Name;

			// Columnas de la clave primaria y de las claves externas.
			ArrayList primarias = new ArrayList();
			ArrayList externas = new ArrayList();
			foreach (ADOX.Key clave in tablaADOX.Keys)
			{
				foreach (ADOX.Column columna in clave.Columns)
				{
					if (clave.Type == ADOX.KeyTypeEnum.adKeyPrimary)
						primarias.Add(columna.Name);
					if (clave.Type == ADOX.KeyTypeEnum.adKeyForeign)
						externas.Add(columna.Name);
				}
			}

			ArrayList campos = new ArrayList();
			foreach (ADOX.Column columna in tablaADOX.Columns)
			{
				Campo campo = new Campo(this, columna.Name, columna.Type, primarias.Contains(columna.Name), externas.Contains(columna.Name));
				campos.Add(campo);
				// Con una clave de varias columnas, la primera de la tabla hace de clave primaria.
				if (campo.EsClavePrimaria && _clavePrimaria == null)
					_clavePrimaria = campo;
			}
			_campos = (Campo[])campos.ToArray(typeof(Campo));
		}

		public string Nombre {
			get { return _nombre; }
		}
		public BaseDeDatos BaseDeDatos {
			get { return _baseDeDatos; }
		}
		public Campo[] Campos {
			get { return _campos; }
		}
		/// <summary>
		/// Null cuando la tabla no tiene clave primaria.
		/// </summary>
		public Campo ClavePrimaria {
			get { return _clavePrimaria; }
		}

		internal Campo TraerCampo(string nombre)
		{
			foreach (Campo campo in _campos)
				if (campo.Nombre == nombre)
					return campo;
			return null;
		}
	}
}
