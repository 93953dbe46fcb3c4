/*
 * Produces the read-only primary key property, always typed Int32. It throws IsNullFalseException
 * while the key's IsNull flag is set, which is the case before any insert or load because every
 * IsNull flag starts true.
 */
namespace Plantillas
{
	/// <summary>
	/// Propiedad de solo lectura de la clave primaria AutoNumber.
	/// </summary>
	public class PlantillaClavePrimaria : PlantillaBase
	{
		public string ClavePrimaria = "";

		public PlantillaClavePrimaria(string clavePrimaria)
		{
			ClavePrimaria = clavePrimaria;
		}

		public override string ToString()
		{
			return @"
		/// <summary>
		/// La clave primaria: la da la base al insertar.
		/// </summary>
		public Int32 #Clave#
		{
			get
			{
				if (_IsNull#Clave#)
					throw new IsNullFalseException(""#Clave#"");
				return _#Clave#;
			}
		}
"
				.Replace("#Clave#", ClavePrimaria);
		}
	}
}
