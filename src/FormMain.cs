/*
 * Runs a five-tab Windows Forms wizard. The user picks an Access file, a namespace and an output
 * folder, reviews them, then generates code. Config.xml fills the text boxes on load and is
 * rewritten on save. Generation takes the database path, namespace and output folder from the text
 * boxes and the connection-string template from ConfigManager. It then runs every generator over
 * every table of the database. It writes each result through an Archivo whose write event lists
 * the file in the list box.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using EstructuraDB;
using ManejadorDeArchivos;

namespace GeneradorAccess
{
	public class FormMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listBoxArchivosGenerados;
		private System.Windows.Forms.Label labelNamespace;
		private System.Windows.Forms.TextBox textBoxNamespace;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Button buttonBuscarBaseDatos;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Button buttonGuardarConfiguracion;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Button buttonSearchOutputPath;
		private System.Windows.Forms.Button buttonGenerarCodigo;
		private System.Windows.Forms.TextBox textBoxOutputPath;
		private System.Windows.Forms.Label labelOutputPath;
		private System.Windows.Forms.TextBox textBoxArchivoBaseDeDatos;
		private System.Windows.Forms.Label labelCartelDB;
		private System.Windows.Forms.Label labelCartelNamespace;
		private System.Windows.Forms.Label labelCartelOutputPath;
		private System.Windows.Forms.Label labelReporteNamespace;
		private System.Windows.Forms.Label labelReporteOutputPath;
		private System.Windows.Forms.Label labelReporteBaseDatos;
	
		/// <summary>
		/// Designer container; Dispose releases it only when it was created and disposing is true.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FormMain()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the controls and places them on five tab pages in the order Paso 1 to Paso 5. It
		/// wires the click, tab-change and load handlers.
		/// </summary>
		private void InitializeComponent() {
			buttonGenerarCodigo = new System.Windows.Forms.Button();
			listBoxArchivosGenerados = new System.Windows.Forms.ListBox();
			labelNamespace = new System.Windows.Forms.Label();
			textBoxNamespace = new System.Windows.Forms.TextBox();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			textBoxArchivoBaseDeDatos = new System.Windows.Forms.TextBox();
			buttonBuscarBaseDatos = new System.Windows.Forms.Button();
			tabPage2 = new System.Windows.Forms.TabPage();
			tabPage3 = new System.Windows.Forms.TabPage();
			labelOutputPath = new System.Windows.Forms.Label();
			textBoxOutputPath = new System.Windows.Forms.TextBox();
			buttonSearchOutputPath = new System.Windows.Forms.Button();
			tabPage4 = new System.Windows.Forms.TabPage();
			labelReporteBaseDatos = new System.Windows.Forms.Label();
			labelCartelOutputPath = new System.Windows.Forms.Label();
			labelCartelNamespace = new System.Windows.Forms.Label();
			labelCartelDB = new System.Windows.Forms.Label();
			buttonGuardarConfiguracion = new System.Windows.Forms.Button();
			tabPage5 = new System.Windows.Forms.TabPage();
			labelReporteNamespace = new System.Windows.Forms.Label();
			labelReporteOutputPath = new System.Windows.Forms.Label();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonGenerarCodigo
			// 
			this.buttonGenerarCodigo.Location = new System.Drawing.Point(48, 216);
			this.buttonGenerarCodigo.Name = "buttonGenerarCodigo";
			this.buttonGenerarCodigo.Size = new System.Drawing.Size(136, 24);
			this.buttonGenerarCodigo.TabIndex = 0;
			this.buttonGenerarCodigo.Text = "Generar Codigo";
			this.buttonGenerarCodigo.Click += new System.EventHandler(this.buttonGenerarCodigo_Click);
			// 
			// listBoxArchivosGenerados
			// 
			this.listBoxArchivosGenerados.Location = new System.Drawing.Point(8, 8);
			this.listBoxArchivosGenerados.Name = "listBoxArchivosGenerados";
			this.listBoxArchivosGenerados.Size = new System.Drawing.Size(232, 199);
			this.listBoxArchivosGenerados.TabIndex = 1;
			// 
			// labelNamespace
			// 
			this.labelNamespace.AutoSize = true;
			this.labelNamespace.Location = new System.Drawing.Point(8, 8);
			this.labelNamespace.Name = "labelNamespace";
			this.labelNamespace.Size = new System.Drawing.Size(71, 13);
			this.labelNamespace.TabIndex = 2;
			this.labelNamespace.Text = "Namespace :";
			// 
			// textBoxNamespace
			// 
			this.textBoxNamespace.Location = new System.Drawing.Point(8, 24);
			this.textBoxNamespace.Name = "textBoxNamespace";
			this.textBoxNamespace.Size = new System.Drawing.Size(232, 20);
			this.textBoxNamespace.TabIndex = 3;
			this.textBoxNamespace.Text = "";
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5});
			this.tabControl1.Location = new System.Drawing.Point(8, 8);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(256, 272);
			this.tabControl1.TabIndex = 4;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBoxArchivoBaseDeDatos, this.buttonBuscarBaseDatos});
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(248, 246);
			this.tabPage1.TabIndex = 2;
			this.tabPage1.Text = "Paso 1";
			// 
			// textBoxArchivoBaseDeDatos
			// 
			this.textBoxArchivoBaseDeDatos.Location = new System.Drawing.Point(8, 16);
			this.textBoxArchivoBaseDeDatos.Name = "textBoxArchivoBaseDeDatos";
			this.textBoxArchivoBaseDeDatos.Size = new System.Drawing.Size(232, 20);
			this.textBoxArchivoBaseDeDatos.TabIndex = 2;
			this.textBoxArchivoBaseDeDatos.Text = "textBoxArchivoBaseDeDatos";
			// 
			// buttonBuscarBaseDatos
			// 
			this.buttonBuscarBaseDatos.Location = new System.Drawing.Point(40, 184);
			this.buttonBuscarBaseDatos.Name = "buttonBuscarBaseDatos";
			this.buttonBuscarBaseDatos.Size = new System.Drawing.Size(176, 32);
			this.buttonBuscarBaseDatos.TabIndex = 0;
			this.buttonBuscarBaseDatos.Text = "Buscar Base de Datos";
			this.buttonBuscarBaseDatos.Click += new System.EventHandler(this.buttonBuscarBaseDatos_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBoxNamespace, this.labelNamespace});
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(248, 246);
			this.tabPage2.TabIndex = 0;
			this.tabPage2.Text = "Paso 2";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelOutputPath, this.textBoxOutputPath, this.buttonSearchOutputPath});
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(248, 246);
			this.tabPage3.TabIndex = 4;
			this.tabPage3.Text = "Paso 3";
			// 
			// labelOutputPath
			// 
			this.labelOutputPath.Location = new System.Drawing.Point(8, 8);
			this.labelOutputPath.Name = "labelOutputPath";
			this.labelOutputPath.Size = new System.Drawing.Size(232, 16);
			this.labelOutputPath.TabIndex = 3;
			this.labelOutputPath.Text = "Directorio de salida :";
			// 
			// textBoxOutputPath
			// 
			this.textBoxOutputPath.AutoSize = false;
			this.textBoxOutputPath.Location = new System.Drawing.Point(8, 24);
			this.textBoxOutputPath.Name = "textBoxOutputPath";
			this.textBoxOutputPath.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.textBoxOutputPath.Size = new System.Drawing.Size(232, 24);
			this.textBoxOutputPath.TabIndex = 2;
			this.textBoxOutputPath.Text = "textBoxOutputPath";
			// 
			// buttonSearchOutputPath
			// 
			this.buttonSearchOutputPath.Location = new System.Drawing.Point(56, 192);
			this.buttonSearchOutputPath.Name = "buttonSearchOutputPath";
			this.buttonSearchOutputPath.Size = new System.Drawing.Size(144, 23);
			this.buttonSearchOutputPath.TabIndex = 1;
			this.buttonSearchOutputPath.Text = "Buscar Directorio Salida";
			this.buttonSearchOutputPath.Click += new System.EventHandler(this.buttonSearchOutputPath_Click);
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelReporteOutputPath, this.labelReporteNamespace, this.labelReporteBaseDatos, this.labelCartelOutputPath, this.labelCartelNamespace, this.labelCartelDB, this.buttonGuardarConfiguracion});
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(248, 246);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "Paso 4";
			// 
			// labelReporteBaseDatos
			// 
			this.labelReporteBaseDatos.Location = new System.Drawing.Point(8, 24);
			this.labelReporteBaseDatos.Name = "labelReporteBaseDatos";
			this.labelReporteBaseDatos.Size = new System.Drawing.Size(232, 32);
			this.labelReporteBaseDatos.TabIndex = 4;
			this.labelReporteBaseDatos.Text = "labelReporteBaseDatos";
			// 
			// labelCartelOutputPath
			// 
			this.labelCartelOutputPath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCartelOutputPath.Location = new System.Drawing.Point(8, 104);
			this.labelCartelOutputPath.Name = "labelCartelOutputPath";
			this.labelCartelOutputPath.TabIndex = 3;
			this.labelCartelOutputPath.Text = "Directorio Salida :";
			// 
			// labelCartelNamespace
			// 
			this.labelCartelNamespace.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCartelNamespace.Location = new System.Drawing.Point(8, 64);
			this.labelCartelNamespace.Name = "labelCartelNamespace";
			this.labelCartelNamespace.TabIndex = 2;
			this.labelCartelNamespace.Text = "Namespace :";
			// 
			// labelCartelDB
			// 
			this.labelCartelDB.AutoSize = true;
			this.labelCartelDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelCartelDB.Location = new System.Drawing.Point(8, 8);
			this.labelCartelDB.Name = "labelCartelDB";
			this.labelCartelDB.Size = new System.Drawing.Size(88, 13);
			this.labelCartelDB.TabIndex = 1;
			this.labelCartelDB.Text = "Base de Datos :";
			// 
			// buttonGuardarConfiguracion
			// 
			this.buttonGuardarConfiguracion.Location = new System.Drawing.Point(56, 216);
			this.buttonGuardarConfiguracion.Name = "buttonGuardarConfiguracion";
			this.buttonGuardarConfiguracion.Size = new System.Drawing.Size(128, 23);
			this.buttonGuardarConfiguracion.TabIndex = 0;
			this.buttonGuardarConfiguracion.Text = "Guardar Configuracion";
			this.buttonGuardarConfiguracion.Click += new System.EventHandler(this.buttonGuardarConfiguracion_Click);
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.AddRange(new System.Windows.Forms.Control[] { this.buttonGenerarCodigo, this.listBoxArchivosGenerados});
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Size = new System.Drawing.Size(248, 246);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Paso 5";
			// 
			// labelReporteNamespace
			// 
			this.labelReporteNamespace.Location = new System.Drawing.Point(8, 80);
			this.labelReporteNamespace.Name = "labelReporteNamespace";
			this.labelReporteNamespace.Size = new System.Drawing.Size(232, 24);
			this.labelReporteNamespace.TabIndex = 5;
			this.labelReporteNamespace.Text = "labelReporteNamespace";
			// 
			// labelReporteOutputPath
			// 
			this.labelReporteOutputPath.Location = new System.Drawing.Point(8, 120);
			this.labelReporteOutputPath.Name = "labelReporteOutputPath";
			this.labelReporteOutputPath.Size = new System.Drawing.Size(232, 80);
			this.labelReporteOutputPath.TabIndex = 6;
			this.labelReporteOutputPath.Text = "labelReporteOutputPath";
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(280, 301);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabControl1});
			this.Name = "FormMain";
			this.Text = " Generador clases c#.";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabPage5.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		// --------------------------------------------------------------------------------
	
		[STAThread]
		private static void Main() 
		{
			// Application.Run keeps running until the main form closes. STAThread is needed for
			// the file and folder dialogs.
			Application.Run(new FormMain());
		}

		// --------------------------------------------------------------------------------
		// METODOS DE EVENTO
		// --------------------------------------------------------------------------------
		// --------------------------------------------------------------------------------
		private void MostrarArchivoAlUsusario(string nombreArchivo){
			// Called by the writer's event once per file written during the generation loop.
			this.listBoxArchivosGenerados.Items.Add(nombreArchivo);
			// Refresh repaints at once, because the loop runs on the UI thread without returning
			// to the message loop.
			this.listBoxArchivosGenerados.Refresh();
			// The title then counts files this run, for example "Nro. Archivos Generados : 3".
			this.Text = "Nro. Archivos Generados : " + this.listBoxArchivosGenerados.Items.Count.ToString();
		}	

		// --------------------------------------------------------------------------------
		private void ClearListItems(ListBox lista){
			// The count is fixed before the loop, because each RemoveAt(0) shrinks Items. Removing
			// index 0 that many times empties the list.
			int cantidadItems = lista.Items.Count ;
			for(int i = 0 ; i < cantidadItems; i++)
				lista.Items.RemoveAt(0);
		}
		// --------------------------------------------------------------------------------
		private void buttonGenerarCodigo_Click(object sender, System.EventArgs e)
		{
			// limpiar la lista que maneja los archivos.
			ClearListItems(this.listBoxArchivosGenerados);
						
			// Obtener la cadenas de connexion.
			ConfigManager config = new ConfigManager() ;
			// Set before reading ConnectionString, so the placeholder is replaced with the path in
			// the text box.
			config.DataSource = textBoxArchivoBaseDeDatos.Text;
			string connectionString = config.ConnectionString;

			// Crear una instancia del modelo de la base de datos.
			BaseDeDatos db = new BaseDeDatos(connectionString);
			// Obtener las tablas. 
			Tabla[] tablas = db.Tablas;
		
			// Crear el escritor, y asociar la funcion que muestra los archivos al usuario.
			Archivo escritor = new Archivo();
			// Subscribing before any Escribir call is what makes every written file show up in the
			// list.
			escritor.OnEscribirArchivo += new Archivo.EscritorDelegate(this.MostrarArchivoAlUsusario);
			// Database, output folder and namespace come from the text boxes, not the saved file, so
			// unsaved edits still apply here.
			escritor.DirectorioSalida = textBoxOutputPath.Text;
			// The namespace text doubles as the writer's root directory.
			escritor.DirectorioRaiz = textBoxNamespace.Text;
			// Generador.Namespace is static and shared by all generators, so it must be set before
			// the loop calls Generar.
			Generador.Namespace = escritor.DirectorioRaiz;

			// Lista de generadores.
			ArrayList generadores = new ArrayList();
			// List order is the order in which each table's files are generated and listed.
			generadores.Add(new GeneradorClassTableModel());
			generadores.Add(new GeneradorClassCondition());
			generadores.Add(new GeneradorClassPreCondition());
			generadores.Add(new GeneradorClassPostCondition());
			generadores.Add(new GeneradorCurrentConnection());
			generadores.Add(new GeneradorIPersistable());
			generadores.Add(new GeneradorIPersistableCollection());
			generadores.Add(new GeneradorCustomException());
			generadores.Add(new GeneradorIsNullFalseException());
			generadores.Add(new GeneradorRecordNotFoundException());
			generadores.Add(new GeneradorClassInvariant());
			generadores.Add(new GeneradorClassAssertion());
			generadores.Add(new GeneradorInvariantException());
			generadores.Add(new GeneradorPreConditionException());
			generadores.Add(new GeneradorPostConditionException());
			generadores.Add(new GeneradorClassCollection());
			generadores.Add(new GeneradorClassIdentidad());
			generadores.Add(new GeneradorInvariantResult());
			generadores.Add(new GeneradorPostConditionResult());
			generadores.Add(new GeneradorPreConditionResult());

	
			// Recorrer las tablas.
			foreach (Tabla t in tablas){
				// Para cada generador.
				foreach(Generador g in generadores){
					// Each generator returns one Codigo for the current table.
					Codigo codigo = g.Generar(t);
					// Obtener el codigo fuente y escribirlo en el archivo.
					bool noEsIdentidad = g.GetType() != typeof(GeneradorClassIdentidad);
					// Exists is checked for every generator, but it only matters for the identity
					// generator.
					bool esPosiblePisarlo = escritor.Exists(codigo.SubDirectorio , codigo.NombreArchivo);
					// The condition reduces to noEsIdentidad || !esPosiblePisarlo. Every other
					// generator's file is written on each run, while GeneradorClassIdentidad
					// output is written only when that file does not exist yet.
					if (noEsIdentidad || (!noEsIdentidad &&  !esPosiblePisarlo))
						escritor.Escribir(codigo.NombreArchivo, codigo.CodigoFuente ,codigo.SubDirectorio );
				}// fin_foreach(GENERADORES)
			}// fin_foreach
		}// fin_metodo
		// --------------------------------------------------------------------------------

		private string ExtraerNombreBaseDatos(string fullPathDataBase){
			// obtengo el nombre de la base de datos. 
			string nombreDB;
			// Keeps the text after the last backslash or slash, e.g. "C:\datos\Ventas.mdb" and
			// "/home/ana/datos/Ventas.mdb" give "Ventas.mdb" and then "Ventas".
			string[] cadenitas = fullPathDataBase.Split(new Char[] { '\\', '/' });
			nombreDB = cadenitas[ cadenitas.Length - 1 ];
			// elimino la extension.
			nombreDB = nombreDB.Replace(".mdb" , "");	
			return nombreDB;			
		}
		/// <summary>
		/// Centers the window, then copies the saved namespace, database path and output folder
		/// into their text boxes.
		/// </summary>
		private void FormMain_Load(object sender, System.EventArgs e){
			CentrarForm();

			// cargar la informacion
			ConfigManager config = new ConfigManager(); 
			// Namespace
			this.textBoxNamespace.Text = config.Namespace;
			// DataSource
			this.textBoxArchivoBaseDeDatos.Text = config.DataSource;
			// Directorio de salida;
			this.textBoxOutputPath.Text = config.OutputPath;
		}

		/// <summary>
		/// Lists only .mdb files, starting from the application folder.
		/// </summary>
		private void buttonBuscarBaseDatos_Click(object sender, System.EventArgs e){
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.InitialDirectory = Application.StartupPath;
			dialog.RestoreDirectory = true;
			dialog.Filter = "Access (*.mdb)|*.mdb";
			DialogResult result = dialog.ShowDialog();
			if (result == DialogResult.OK
				&& dialog.FileName.Trim() != "" ){
				string fileName = dialog.FileName;
				
				this.textBoxArchivoBaseDeDatos.Text = fileName;
				// Picking a database overwrites whatever namespace was typed with the file's base
				// name.
				this.textBoxNamespace.Text = ExtraerNombreBaseDatos(fileName);
			}		
			dialog.Dispose();
		}

		/// <summary>
		/// A fresh ConfigManager rereads Config.xml, so the connection-string template it holds is
		/// the one on disk. Save writes back only the three values copied from the text boxes.
		/// </summary>
		private void buttonGuardarConfiguracion_Click(object sender, System.EventArgs e){
			// Cargar la informacion almacenada.
			ConfigManager config = new ConfigManager();
			config.DataSource = this.textBoxArchivoBaseDeDatos.Text;
			config.Namespace = this.textBoxNamespace.Text;
			config.OutputPath = this.textBoxOutputPath.Text;

			config.Save();

			MessageBox.Show("La informacion ha sido guardada en : " + config.FileNameConfig ,"" ,MessageBoxButtons.OK, MessageBoxIcon.Warning);	
		}

		private void CentrarForm(){
			// Centrar el form.
			int x = (Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2;
			int y = (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2; 		
			this.Location = new Point(x , y);		
		}

		/// <summary>
		/// The text box changes only when the directory dialog returns OK. The dialog is disposed
		/// either way.
		/// </summary>
		private void buttonSearchOutputPath_Click(object sender, System.EventArgs e){
			FormTreeViewDirectory formTreeViewDirectory = new FormTreeViewDirectory();
			
			DialogResult result = formTreeViewDirectory.ShowDialog(this);

			if (result == DialogResult.OK)
				this.textBoxOutputPath.Text = formTreeViewDirectory.GetDirectorySelected() ;
		
			formTreeViewDirectory.Dispose();
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// el numero de la solapa que se selecciona.
			TabControl tb = (TabControl)sender;
			// SelectedIndex follows the order the pages were added, not their TabIndex values, so
			// 3 is the "Paso 4" review page.
			int nroPestaña = tb.SelectedIndex;
			if (nroPestaña == 3){
				// The labels are refreshed each time that page is shown, so they reflect edits
				// made on earlier steps.
				this.labelReporteBaseDatos.Text = this.textBoxArchivoBaseDeDatos.Text;
				this.labelReporteNamespace.Text = this.textBoxNamespace.Text;
				this.labelReporteOutputPath.Text = this.textBoxOutputPath.Text;
			}
		}
	}
}
