namespace Plantillas
{
	/// <summary>
	/// Clase CustomException: la base de las excepciones de la capa generada.
	/// </summary>
	public class PlantillaCustomException : PlantillaBase
	{
		public override string ToString()
		{
			return @"using System;

namespace #Namespace#
{
	/// <summary>
	/// Base de las excepciones de la capa de datos.
	/// </summary>
	public class CustomException : Exception
	{
		public CustomException(string message) : base(message)
		{
		}
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
