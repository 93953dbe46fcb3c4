/*
 * Produces the public Save method and the guarded save it runs. Save places SaveWithoutConditions
 * between the pre and post condition checks, and that guarded save writes the pointed records
 * first and the collections last.
 */
namespace Plantillas
{
	/// <summary>
	/// Metodo publico Save y su version sin condiciones.
	/// </summary>
	public class PlantillaSave : PlantillaBase
	{
		public override string ToString()
		{
			// SaveBeforeEntities runs first so that the foreign key fields take the keys of the
			// pointed records. ExistsWithoutConditions then chooses between update and insert.
			// Because _saving is reset in finally, an exception leaves the record able to be saved
			// again.
			return @"
		/// <summary>
		/// Inserta el registro si no existe; si existe, lo actualiza.
		/// </summary>
		public void Save()
		{
			this.CheckPreConditions(""Save"", true, """");
			this.SaveWithoutConditions();
			this.CheckPostConditions(""Save"", true, """");
		}

		private bool _saving = false;

		/// <summary>
		/// Guarda antes los registros a los que apunta y despues sus colecciones. Un registro que ya
		/// se esta guardando no se guarda otra vez, asi una relacion vista desde sus dos lados no se
		/// llama sin fin.
		/// </summary>
		protected void SaveWithoutConditions()
		{
			if (_saving)
				return;
			_saving = true;
			try
			{
				this.SaveBeforeEntities();
				if (this.ExistsWithoutConditions())
					this.UpdateWithoutConditions();
				else
					this.InsertWithoutConditions();
				this.SaveAfterEntities();
			}
			finally
			{
				_saving = false;
			}
		}
";
		}
	}
}
