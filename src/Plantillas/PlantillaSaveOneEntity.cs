namespace Plantillas
{
	/// <summary>
	/// Guarda el registro al que apunta una clave externa, si esta cargado.
	/// </summary>
	public class PlantillaSaveOneEntity : PlantillaBase
	{
		public string Tabla = "";

		public override string ToString()
		{
			return @"			if (_#Tabla# != null)
			{
				_#Tabla#.Save();
				this.#Tabla# = _#Tabla#;
			}
"
				.Replace("#Tabla#", Tabla);
		}
	}
}
