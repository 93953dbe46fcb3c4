/*
 * Walks the directory tree form from "/" down to a new temporary directory by selecting nodes by
 * their text. It checks that Aceptar gives no OK before a choice is made. It also checks that a
 * selected node lists its subdirectories and that GetDirectorySelected returns the chosen path.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GeneradorAccess.Tests
{
	public class FormTreeViewDirectoryTests
	{
		/// <summary>
		/// Selects and returns the first node whose text matches exactly. It returns null if none
		/// matches, and the next call would then fail on nodo.Nodes.
		/// </summary>
		private static TreeNode Elegir(TreeView arbol, TreeNodeCollection nodos, string texto)
		{
			foreach (TreeNode nodo in nodos)
			{
				if (nodo.Text == texto)
				{
					arbol.SelectedNode = nodo;
					return nodo;
				}
			}
			return null;
		}

		[Fact]
		public void ElegirUnNodoMuestraSusSubdirectoriosYDaSuRuta()
		{
			string elegido = Ayuda.DirectorioTemporal();
			Directory.CreateDirectory(Path.Combine(elegido, "Sub"));
			FormTreeViewDirectory form = new FormTreeViewDirectory();
			form.Show();
			// Xvfb has no window manager to activate the window, so the test raises Activated.
			typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
			TreeView arbol = Ayuda.Privado<TreeView>(form, "treeViewDirectory");
			Button aceptar = Ayuda.Privado<Button>(form, "buttonAceptar");
			aceptar.PerformClick();
			// No node is selected yet, so Aceptar must not close with OK.
			Assert.NotEqual(DialogResult.OK, form.DialogResult);

			TreeNode nodo = Elegir(arbol, arbol.Nodes, "/");
			// Trimming the slashes avoids an empty first part; for example, "/tmp/abc" splits into
			// "tmp" and "abc".
			foreach (string parte in elegido.Trim('/').Split('/'))
				nodo = Elegir(arbol, nodo.Nodes, parte);

			// The Sub folder appears only once its parent node has been selected.
			Assert.Equal("Sub", nodo.Nodes[0].Text);
			aceptar.PerformClick();
			Assert.Equal(DialogResult.OK, form.DialogResult);
			// Backslashes are turned into slashes before comparing the returned path with the one
			// that was created.
			Assert.Equal(elegido, form.GetDirectorySelected().Replace('\\', '/'));
			form.Dispose();
		}
	}
}
