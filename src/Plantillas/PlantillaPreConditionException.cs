namespace Plantillas
{
	/// <summary>
	/// Clase PreConditionException; PostConditionException e InvariantException dan el mismo
	/// texto con su nombre.
	/// </summary>
	public class PlantillaPreConditionException : PlantillaBase
	{
		protected string Nombre = "PreCondition";

		public override string ToString()
		{
			return @"using System;

namespace #Namespace#
{
	/// <summary>
	/// Un #Nombre# no se cumplio; el mensaje lista las condiciones fallidas.
	/// </summary>
	public class #Nombre#Exception : Exception
	{
		public #Nombre#Exception(string messages) : base(""#Nombre#: "" + messages)
		{
		}
	}
}
"
				.Replace("#Namespace#", Namespace)
				.Replace("#Nombre#", Nombre);
		}
	}
}
