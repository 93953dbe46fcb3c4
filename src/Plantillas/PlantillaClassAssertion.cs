/*
 * Produces the text of the generated abstract Assertion class, with #Namespace# replaced by the
 * Namespace field. Add receives a bool that the caller has already computed, so each condition is
 * evaluated when it is added, not at Check; the subclasses produced by PlantillaClassPreCondition
 * turn FailedMessages into a result and throw from Check.
 */
namespace Plantillas
{
	/// <summary>
	/// Clase Assertion: la base de PreCondition, PostCondition e Invariant.
	/// </summary>
	public class PlantillaClassAssertion : PlantillaBase
	{
		public override string ToString()
		{
			return @"using System;
using System.Collections;

namespace #Namespace#
{
	/// <summary>
	/// Condiciones que se verifican juntas: la base de PreCondition, PostCondition e Invariant.
	/// </summary>
	public abstract class Assertion
	{
		private ArrayList _conditions = new ArrayList();

		public void Add(bool value, string message)
		{
			_conditions.Add(new Condition(value, message));
		}

		/// <summary>
		/// Los mensajes de las condiciones que no se cumplen, uno por linea; vacio si se cumplen todas.
		/// </summary>
		protected string FailedMessages()
		{
			string messages = """";
			foreach (Condition condition in _conditions)
				if (!condition.Value)
					messages += condition.Message + Environment.NewLine;
			return messages;
		}

		/// <summary>
		/// Lanza la excepcion de la asercion si alguna condicion no se cumple.
		/// </summary>
		public abstract void Check();
	}
}
"
				.Replace("#Namespace#", Namespace);
		}
	}
}
