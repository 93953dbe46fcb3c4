namespace Plantillas
{
	/// <summary>
	/// Guarda una coleccion, si esta cargada.
	/// </summary>
	public class PlantillaSaveOneCollection : PlantillaBase
	{
		public string Tabla = "";

		public override string ToString()
		{
			return @"			if (_Collection#Tabla# != null)
				_Collection#Tabla#.Save();
"
				.Replace("#Tabla#", Tabla);
		}
	}
}
