/*
 * Produces the public LoadByDataRow method. It has no substitutions; its precondition rejects a
 * null row and its postcondition is always true.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo publico LoadByDataRow.
	/// </summary>
	public class PlantillaLoadByDataRow : PlantillaBase
	{
		public override string ToString()
		{
			return @"
		/// <summary>
		/// Carga los campos de una fila de la tabla.
		/// </summary>
		public void LoadByDataRow(DataRow row)
		{
			this.CheckPreConditions(""LoadByDataRow"", row != null, ""la fila es nula."");
			this.LoadByDataRowWithoutConditions(row);
			this.CheckPostConditions(""LoadByDataRow"", true, """");
		}
";
		}
	}
}
