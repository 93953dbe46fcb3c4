namespace Plantillas
{
	/// <summary>
	/// Clase PreCondition, en el namespace raiz; PostCondition e Invariant dan el mismo texto
	/// con su nombre.
	/// </summary>
	public class PlantillaClassPreCondition : PlantillaBase
	{
		protected string Nombre = "PreCondition";

		public override string ToString()
		{
			return @"using #Namespace#.Assertions;
using #Namespace#.Assertions.Exceptions;

namespace #Namespace#
{
	/// <summary>
	/// #Nombre#: condiciones que Check verifica; si alguna no se cumple lanza #Nombre#Exception.
	/// </summary>
	public class #Nombre# : Assertion
	{
		public #Nombre#Result Evaluate()
		{
			return new #Nombre#Result(this.FailedMessages());
		}

		public override void Check()
		{
			#Nombre#Result result = this.Evaluate();
			if (!result.IsValid)
				throw new #Nombre#Exception(result.Messages);
		}
	}
}
"
				.Replace("#Namespace#", Namespace)
				.Replace("#Nombre#", Nombre);
		}
	}
}
