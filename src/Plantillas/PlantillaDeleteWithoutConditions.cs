/*
 * Produces the text of a protected DeleteWithoutConditions(Int32 id) method for one table's
 * generated class.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo DeleteWithoutConditions.
	/// </summary>
	public class PlantillaDeleteWithoutConditions : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";

		public PlantillaDeleteWithoutConditions(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// The emitted method deletes the row by id and closes the connection in finally. Only
			// after a successful delete does it mark the loaded key null, and only when that key
			// matches: deleting 7 while record 7 is loaded clears it, while deleting 8 leaves it
			// alone.
			return @"
		/// <summary>
		/// Si el registro borrado es el cargado, su #Clave# queda nulo.
		/// </summary>
		protected void DeleteWithoutConditions(Int32 id)
		{
			OleDbConnection connection = CurrentConnection.GetConnection();
			try
			{
				OleDbCommand command = new OleDbCommand(""DELETE FROM [#Tabla#] WHERE [#Clave#] = @id"", connection);
				command.Parameters.AddWithValue(""@id"", id);
				command.ExecuteNonQuery();
			}
			finally
			{
				connection.Close();
			}
			if (_#Clave# == id)
				_IsNull#Clave# = true;
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla);
		}
	}
}
