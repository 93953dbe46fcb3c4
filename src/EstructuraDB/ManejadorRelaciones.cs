using System.Collections;

namespace EstructuraDB
{
	/// <summary>
	/// Busca las relaciones de una tabla, de un lado o del otro.
	/// </summary>
	public class ManejadorRelaciones
	{
		private Relacion[] _relaciones = null;

		public ManejadorRelaciones(Relacion[] relaciones)
		{
			_relaciones = relaciones;
		}

		/// <summary>
		/// Las relaciones en que la tabla es la externa (el lado muchos).
		/// </summary>
		public Relacion[] ListarRelacionesEneUno(string nombreTabla)
		{
			ArrayList lista = new ArrayList();
			foreach (Relacion relacion in _relaciones)
				if (relacion.TablaExterna.Nombre == nombreTabla)
					lista.Add(relacion);
			return (Relacion[])lista.ToArray(typeof(Relacion));
		}

		/// <summary>
		/// Las relaciones en que la tabla es la primaria (el lado uno).
		/// </summary>
		public Relacion[] ListarRelacionesUnoEne(string nombreTabla)
		{
			ArrayList lista = new ArrayList();
			foreach (Relacion relacion in _relaciones)
				if (relacion.TablaPrimaria.Nombre == nombreTabla)
					lista.Add(relacion);
			return (Relacion[])lista.ToArray(typeof(Relacion));
		}
	}
}
