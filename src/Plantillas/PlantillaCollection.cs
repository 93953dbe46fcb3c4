/*
 * Produces a lazily loaded property for the records of the external table that point to this
 * record. It is created on the first read and the same instance is returned afterwards.
 */
namespace Plantillas
{
	/// <summary>
	/// Propiedad de la coleccion de registros que apuntan a este (relacion uno a muchos).
	/// </summary>
	public class PlantillaCollection : PlantillaBase
	{
		public string TablaPrimaria = "";
		public string CampoClavePrimaria = "";
		public string TablaExterna = "";

		public override string ToString()
		{
			// The generated call is LoadBy followed by the primary key's name, but PlantillaLoadBy
			// names its methods after the foreign key column, so the code compiles only when both
			// columns have the same name. With a null key the collection is created but not
			// loaded.
			return @"
		private Collection#Externa# _Collection#Externa# = null;

		/// <summary>
		/// Los registros de #Externa# que apuntan a este #Primaria# por #Clave#; se cargan al pedirlos.
		/// </summary>
		public Collection#Externa# Collection#Externa#
		{
			get
			{
				if (_Collection#Externa# == null)
				{
					_Collection#Externa# = new Collection#Externa#();
					if (!_IsNull#Clave#)
						_Collection#Externa#.LoadBy#Clave#(_#Clave#);
				}
				return _Collection#Externa#;
			}
		}
"
				.Replace("#Externa#", TablaExterna)
				.Replace("#Primaria#", TablaPrimaria)
				.Replace("#Clave#", CampoClavePrimaria);
		}
	}
}
