/*
 * Produces the exception thrown by generated getters when a field's IsNull flag is set. It derives
 * from CustomException, which must be in the same namespace, since the generated file has no using
 * directives.
 */
namespace Plantillas
{
	/// <summary>
	/// Clase IsNullFalseException: se leyo un campo nulo.
	/// </summary>
	public class PlantillaIsNullFalseException : PlantillaBase
	{
		public override string ToString()
		{
			return @"namespace #Namespace#
{
	/// <summary>
	/// Se leyo un campo que es nulo: su propiedad IsNull lo dice antes de leerlo.
	/// </summary>
	public class IsNullFalseException : CustomException
	{
		public IsNullFalseException(string field) : base(""El campo "" + field + "" es nulo."")
		{
		}
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
