/*
 * Produces the protected insert method, which sends one parameterized INSERT and then reads the
 * new AutoNumber key on the same connection.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo InsertWithoutConditions: cada valor va como parametro, en el orden de FormatoCampoSql.
	/// </summary>
	public class PlantillaInsertWithoutConditions : PlantillaBase
	{
		public string ClavePrimaria = "";
		public string Tabla = "";
		/// <summary>
		/// Each field and value carries its own Separador and they are joined with nothing added,
		/// so the SQL lists are well formed only if the last item's Separador is empty.
		/// </summary>
		public PlantillaInsertField[] PlantillaInsertField = new PlantillaInsertField[0];
		public PlantillaInsertValue[] PlantillaInsertValue = new PlantillaInsertValue[0];

		public override string ToString()
		{
			// #Cantidad# is the number of value items, so the loop adds exactly one parameter per
			// placeholder. OleDb binds parameters by order, so index i of FormatoCampoSql must
			// match column i. For example, fields Nombre and Precio give VALUES (@p0, @p1) and two
			// loop passes. SELECT @@IDENTITY runs on the same open connection to get the key just
			// inserted.
			return @"
		/// <summary>
		/// Inserta el registro y toma el #Clave# que le dio la base.
		/// </summary>
		protected void InsertWithoutConditions()
		{
			OleDbConnection connection = CurrentConnection.GetConnection();
			try
			{
				OleDbCommand command = new OleDbCommand(""INSERT INTO [#Tabla#] (#Campos#) VALUES (#Valores#)"", connection);
				for (int index = 0; index < #Cantidad#; index++)
					command.Parameters.AddWithValue(""@p"" + index, this.FormatoCampoSql(index));
				command.ExecuteNonQuery();
				command = new OleDbCommand(""SELECT @@IDENTITY"", connection);
				_#Clave# = Convert.ToInt32(command.ExecuteScalar());
				_IsNull#Clave# = false;
			}
			finally
			{
				connection.Close();
			}
		}
"
				.Replace("#Clave#", ClavePrimaria)
				.Replace("#Tabla#", Tabla)
				.Replace("#Campos#", Unir(PlantillaInsertField))
				.Replace("#Valores#", Unir(PlantillaInsertValue))
				.Replace("#Cantidad#", PlantillaInsertValue.Length.ToString());
		}
	}
}
