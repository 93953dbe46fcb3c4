namespace Plantillas
{
	/// <summary>
	/// Clase PreConditionResult, en el namespace raiz; PostConditionResult e InvariantResult
	/// dan el mismo texto con su nombre.
	/// </summary>
	public class PlantillaPreConditionResult : PlantillaBase
	{
		protected string Nombre = "PreCondition";

		public override string ToString()
		{
			return @"namespace #Namespace#
{
	/// <summary>
	/// Resultado de evaluar un #Nombre#: es valido cuando no hay condiciones fallidas.
	/// </summary>
	public class #Nombre#Result
	{
		private string _messages;

		public #Nombre#Result(string messages)
		{
			_messages = messages;
		}

		public bool IsValid
		{
			get { return _messages.Length == 0; }
		}
		/// <summary>
		/// Los mensajes de las condiciones fallidas, uno por linea.
		/// </summary>
		public string Messages
		{
			get { return _messages; }
		}
	}
}
"
				.Replace("#Namespace#", Namespace)
				.Replace("#Nombre#", Nombre);
		}
	}
}
