/*
 * Produces the source of the generated Condition class: a read-only pair of an already evaluated
 * bool and its message, which Assertion stores and FailedMessages reads. Only #Namespace# is
 * substituted.
 */
namespace Plantillas
{
	/// <summary>
	/// Clase Condition: una condicion y el mensaje que la explica.
	/// </summary>
	public class PlantillaClassCondition : PlantillaBase
	{
		public override string ToString()
		{
			return @"namespace #Namespace#
{
	/// <summary>
	/// Una condicion: su valor y el mensaje que la explica cuando no se cumple.
	/// </summary>
	public class Condition
	{
		private bool _value;
		private string _message;

		public Condition(bool value, string message)
		{
			_value = value;
			_message = message;
		}

		public bool Value
		{
			get { return _value; }
		}
		public string Message
		{
			get { return _message; }
		}
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
