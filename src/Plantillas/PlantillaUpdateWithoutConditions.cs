/*
 * Produces the C# text of a generated UpdateWithoutConditions method by filling placeholders in a
 * fixed template. #Clave# appears twice: once as the WHERE column and once as the _field sent as
 * @id. The generated method adds one @p parameter per field from FormatoCampoSql(index), then adds
 * @id last. OleDb binds parameters by position, so @id has to follow the SET values to match the
 * final placeholder.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo UpdateWithoutConditions: cada valor va como parametro, en el orden de FormatoCampoSql.
	/// </summary>
	public class PlantillaUpdateWithoutConditions : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";
		public PlantillaUpdateField[] PlantillaUpdateFields = new PlantillaUpdateField[0];

		public PlantillaUpdateWithoutConditions(string clavePrimaria, string tabla)
		{
			ClavePrimaria = clavePrimaria;
			Tabla = tabla;
		}

		public override string ToString()
		{
			// #Clave# is replaced first. The replacements run in sequence, so any later
			// substitution text that contains another placeholder name would also be replaced.
			return @"
		protected void UpdateWithoutConditions()
		{
			OleDbConnection connection = CurrentConnection.GetConnection();
			try
			{
				OleDbCommand command = new OleDbCommand(""UPDATE [#Tabla#] SET #Campos# WHERE [#Clave#] = @id"", connection);
				for (int index = 0; index < #Cantidad#; index++)
					command.Parameters.AddWithValue(""@p"" + index, this.FormatoCampoSql(index));
				command.Parameters.AddWithValue(""@id"", _#Clave#);
				command.ExecuteNonQuery();
			}
			finally
			{
				connection.Close();
			}
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla)
				.Replace("#Campos#", Unir(PlantillaUpdateFields))
				.Replace("#Cantidad#", PlantillaUpdateFields.Length.ToString());
		}
	}
}
