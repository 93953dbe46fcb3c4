namespace Plantillas
{
	/// <summary>
	/// Metodo SaveBeforeEntities: guarda los registros a los que apunta este.
	/// </summary>
	public class PlantillaSaveBeforeEntities : PlantillaBase
	{
		public PlantillaSaveOneEntity[] PlantillaSaveOneEntity = new PlantillaSaveOneEntity[0];

		public override string ToString()
		{
			return @"
		/// <summary>
		/// Guarda los registros a los que apunta, y toma sus claves.
		/// </summary>
		private void SaveBeforeEntities()
		{
#Entidades#		}
"
				.Replace("#Entidades#", Unir(PlantillaSaveOneEntity));
		}
	}
}
