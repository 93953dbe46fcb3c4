/*
 * Produces the condition hooks of a generated class. These are empty virtual methods that a
 * business subclass overrides, and the checks that public methods such as Save call before and
 * after their versions without conditions.
 */
namespace Plantillas
{
	/// <summary>
	/// Las condiciones que rodean a cada metodo publico: las que la clase de negocio agrega
	/// y su verificacion.
	/// </summary>
	public class PlantillaWithConditions : PlantillaBase
	{
		public override string ToString()
		{
			// CheckPreConditions starts the list with the method's own condition, prefixed by the
			// method name, then lets AddPreConditions add more before a single Check.
			// CheckPostConditions does the same and then checks the invariants, so invariants are
			// verified only after a method and never before it. Save passes true with an empty
			// message, so its own condition always holds.
			return @"
		/// <summary>
		/// La clase de negocio los redefine para agregar sus condiciones a cada metodo publico.
		/// </summary>
		protected virtual void AddPreConditions(string method, PreCondition preCondition)
		{
		}

		protected virtual void AddPostConditions(string method, PostCondition postCondition)
		{
		}

		protected virtual void AddInvariants(Invariant invariant)
		{
		}

		/// <summary>
		/// Verifica la condicion propia del metodo y las agregadas, antes de su version sin condiciones.
		/// </summary>
		protected void CheckPreConditions(string method, bool value, string message)
		{
			PreCondition preCondition = new PreCondition();
			preCondition.Add(value, method + "": "" + message);
			this.AddPreConditions(method, preCondition);
			preCondition.Check();
		}

		/// <summary>
		/// Verifica la condicion propia del metodo, las agregadas y el invariante, despues de su
		/// version sin condiciones.
		/// </summary>
		protected void CheckPostConditions(string method, bool value, string message)
		{
			PostCondition postCondition = new PostCondition();
			postCondition.Add(value, method + "": "" + message);
			this.AddPostConditions(method, postCondition);
			postCondition.Check();
			Invariant invariant = new Invariant();
			this.AddInvariants(invariant);
			invariant.Check();
		}
";
		}
	}
}
