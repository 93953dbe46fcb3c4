/*
 * A folder picker. On its first activation the tree gets one root node per logical drive.
 * Selecting a node lists that directory and puts its subdirectories in as the node's only
 * children, so the tree fills one level at a time as the user clicks. The chosen node is kept in
 * _nodeSelected. Aceptar gives OK only after a selection, and the caller then reads the path with
 * GetDirectorySelected. Load centres the form on the primary screen.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GeneradorAccess
{
	public class FormTreeViewDirectory : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView treeViewDirectory;
		private System.Windows.Forms.Button buttonAceptar;
		private System.Windows.Forms.Button buttonCancelar;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The last node chosen in the tree. It stays null until the first AfterSelect, which is
		/// why Aceptar checks it before giving OK.
		/// </summary>
		private System.Windows.Forms.TreeNode _nodeSelected = null;
		/// <summary>
		/// Activated fires every time the form regains focus. This flag limits the drive reload to
		/// the first time, so later activations don't wipe the tree the user has expanded.
		/// </summary>
		private bool _formActivated = false;

		public FormTreeViewDirectory()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
            this.treeViewDirectory = new System.Windows.Forms.TreeView();
            this.buttonAceptar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // treeViewDirectory
            // 
            this.treeViewDirectory.ImageIndex = -1;
            this.treeViewDirectory.Location = new System.Drawing.Point(8, 32);
            this.treeViewDirectory.Name = "treeViewDirectory";
            this.treeViewDirectory.SelectedImageIndex = -1;
            this.treeViewDirectory.Size = new System.Drawing.Size(272, 184);
            this.treeViewDirectory.TabIndex = 0;
            this.treeViewDirectory.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDirectory_AfterSelect);
            // 
            // buttonAceptar
            // 
            this.buttonAceptar.Location = new System.Drawing.Point(40, 224);
            this.buttonAceptar.Name = "buttonAceptar";
            this.buttonAceptar.Size = new System.Drawing.Size(88, 24);
            this.buttonAceptar.TabIndex = 1;
            this.buttonAceptar.Text = "Aceptar";
            this.buttonAceptar.Click += new System.EventHandler(this.buttonAceptar_Click);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.Location = new System.Drawing.Point(152, 224);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(88, 24);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            // 
            // FormTreeViewDirectory
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 253);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.buttonCancelar,
            this.buttonAceptar,
            this.treeViewDirectory});
            this.Name = "FormTreeViewDirectory";
            this.Text = "FormTreeViewDirectory";
            this.Load += new System.EventHandler(this.FormTreeViewDirectory_Load);
            this.Activated += new System.EventHandler(this.FormTreeViewDirectory_Activated);
            this.ResumeLayout(false);

		}

		private void PopulateTreeView( string strDirectory, System.Windows.Forms.TreeNode nodeParent )
		{
			// A null array means the directory could not be listed, and the node then gets no
			// children.
			System.IO.DirectoryInfo[] aDirectories = this.GetDirectories( strDirectory );

			if ( aDirectories != null )
			{
				foreach (System.IO.DirectoryInfo di in aDirectories)
				{
					System.Windows.Forms.TreeNode tnDir = new System.Windows.Forms.TreeNode();
					tnDir.Text = di.Name;
					
					nodeParent.Nodes.Add(tnDir);
				}
			}
		}

		private System.IO.DirectoryInfo[] GetDirectories(string strDirectory)
		{
			System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(strDirectory);
			System.IO.DirectoryInfo[] diArr = null;
			// Any exception from listing, for example access denied or a drive that is not ready,
			// is swallowed here, so diArr stays null.
			try
			{ 
				diArr = di.GetDirectories();
			}
			catch
			{
			}
			return diArr;
		}

		private void CentrarForm()
		{
			int x, y;

			// Each coordinate is the integer half of the leftover space. With a 1024x738 working
			// area and a 300x280 form, x = 362 and y = 229.
			x=(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width-this.Width)/2;
			y=(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height-this.Height)/2;

			this.Location=new Point(x, y);
		}

		private void FormTreeViewDirectory_Load(object sender, System.EventArgs e)
		{
			CentrarForm();
		}

		private void treeViewDirectory_AfterSelect( object sender, System.Windows.Forms.TreeViewEventArgs e )
		{
			_nodeSelected = e.Node;

			// Old children are removed first, so selecting the same node again lists its directory
			// afresh instead of adding duplicates.
			this.ClearAllNodes(e.Node.Nodes);

			// Root nodes show the drive without its backslash ("C:"). The trailing separator makes
			// the path the drive root rather than a drive-relative path. The Unix root "/" keeps its
			// slash, so "/\" is folded into "/"; the other backslashes are read with MONO_IOMAP.
			string strDir = (e.Node.FullPath +"\\").Replace("/\\", "/");
	 
			this.PopulateTreeView(strDir, e.Node);

			e.Node.Expand();
		}

		private void RefreshTreeView()
		{
			this.ClearAllNodes(treeViewDirectory);

			// Obtiene los drivers del equipo
			string[] arrLogicalDrives = System.IO.Directory.GetLogicalDrives();

			foreach( string strDrive in arrLogicalDrives )
			{
				System.Windows.Forms.TreeNode parentNode = new System.Windows.Forms.TreeNode();
				parentNode.Text = strDrive.Replace("\\","");

				treeViewDirectory.Nodes.Add(parentNode);
			}
		}

		private void buttonAceptar_Click(object sender, System.EventArgs e)
		{
			// With nothing selected, DialogResult is left as it was, so the dialog does not close
			// and the caller never gets OK with a null node.
			if (_nodeSelected != null)
				this.DialogResult = DialogResult.OK;
		}

		private void buttonCancelar_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Call this only after a node has been selected; Aceptar gives OK only then. A drive root
		/// comes back as "C:", and "tmp" under the Unix root "/" as "/tmp".
		/// </summary>
		public string GetDirectorySelected()
		{
			return _nodeSelected.FullPath.Replace("/\\", "/");
		}

        private void ClearAllNodes(System.Windows.Forms.TreeView treeView)
        {
            if (treeView != null)
            {
                // Count is read once because each RemoveAt shrinks the collection. Looping on
                // Nodes.Count while index rises would stop halfway, for example after removing 2
                // of 4 nodes.
                int totalNodes = treeView.Nodes.Count;
                for (int index = 0; index < totalNodes; index++)
                {
                    /* Borra siempre el primer nodo que es el root */
                    treeView.Nodes.RemoveAt(0);
                }
            }
        }


		private void FormTreeViewDirectory_Activated(object sender, System.EventArgs e)
		{
			if ( ! _formActivated )
			{
				this.RefreshTreeView();
				_formActivated = true;
			}
		}

        private void ClearAllNodes(System.Windows.Forms.TreeNodeCollection nodes )
        {
            if (nodes != null)
            {
                // This is the same count-first removal as the TreeView overload, applied to one
                // node's children.
                int totalNodes = nodes.Count;
                for (int index = 0; index < totalNodes; index++)
                {
                    nodes.RemoveAt(0);
                }
            }
        }
	}
}
