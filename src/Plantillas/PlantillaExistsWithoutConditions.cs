/*
 * Produces the text of a protected ExistsWithoutConditions() method that checks whether the row
 * for the loaded key is in the table.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo ExistsWithoutConditions; sin clave no hay registro.
	/// </summary>
	public class PlantillaExistsWithoutConditions : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";

		public PlantillaExistsWithoutConditions(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// A null key returns false without any query. Otherwise a COUNT(*) above zero means
			// the row was found, and finally closes the connection even on that return.
			return @"
		protected bool ExistsWithoutConditions()
		{
			if (_IsNull#Clave#)
				return false;
			OleDbConnection connection = CurrentConnection.GetConnection();
			try
			{
				OleDbCommand command = new OleDbCommand(""SELECT COUNT(*) FROM [#Tabla#] WHERE [#Clave#] = @id"", connection);
				command.Parameters.AddWithValue(""@id"", _#Clave#);
				return Convert.ToInt32(command.ExecuteScalar()) > 0;
			}
			finally
			{
				connection.Close();
			}
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla);
		}
	}
}
