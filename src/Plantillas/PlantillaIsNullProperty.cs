namespace Plantillas
{
	/// <summary>
	/// Propiedad IsNull de un campo.
	/// </summary>
	public class PlantillaIsNullProperty : PlantillaBase
	{
		public string NombreCampo = "";

		public override string ToString()
		{
			return @"
		public bool IsNull#Campo#
		{
			get { return _IsNull#Campo#; }
			set { _IsNull#Campo# = value; }
		}
"
				.Replace("#Campo#", NombreCampo);
		}
	}
}
