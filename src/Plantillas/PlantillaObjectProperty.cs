/*
 * Produces the text of a lazily loaded property for the record a foreign key points to. The getter
 * loads that record by the key field on its first read, and the setter copies the assigned
 * record's key into the field.
 */
namespace Plantillas
{
	/// <summary>
	/// Propiedad del registro al que apunta una clave externa (relacion muchos a uno).
	/// </summary>
	public class PlantillaObjectProperty : PlantillaBase
	{
		public string CampoClavePrimaria = "";
		public string TablaPrimaria = "";
		public string TablaExterna_ClavePrimaria = "";
		public string TablaExterna = "";

		public override string ToString()
		{
			// #Tabla# is replaced before #Clave#. For example, TablaPrimaria Cliente and
			// CampoClavePrimaria IdCliente give a property Cliente that calls LoadById(_IdCliente)
			// only while _IsNullIdCliente is false.
			return @"
		private #Tabla# _#Tabla# = null;

		/// <summary>
		/// El registro de #Tabla# al que apunta #Clave#; se carga al pedirlo, y asignarlo cambia #Clave#.
		/// </summary>
		public #Tabla# #Tabla#
		{
			get
			{
				if (_#Tabla# == null && !_IsNull#Clave#)
				{
					_#Tabla# = new #Tabla#();
					_#Tabla#.LoadById(_#Clave#);
				}
				return _#Tabla#;
			}
			set
			{
				_#Tabla# = value;
				_IsNull#Clave# = value == null || value.IsNull#Clave#;
				if (!_IsNull#Clave#)
					_#Clave# = value.#Clave#;
			}
		}
"
				.Replace("#Tabla#", TablaPrimaria)
				.Replace("#Clave#", CampoClavePrimaria);
		}
	}
}
