namespace Plantillas
{
	/// <summary>
	/// Deja una coleccion sin cargar.
	/// </summary>
	public class PlantillaSetCollectionToNull : PlantillaBase
	{
		public string Tabla = "";

		public override string ToString()
		{
			return @"			_Collection#Tabla# = null;
"
				.Replace("#Tabla#", Tabla);
		}
	}
}
